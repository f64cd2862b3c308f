/*
 * Builds a styled nickname lazily. AStyleFactory holds the inputs: nickname, decoration pair,
 * suffix and leet converter. Each setter marks the result stale. Update rebuilds a stale result by
 * asking the subclass's UpdateFormatted for the body, appending the suffix and notifying OnModify
 * subscribers. While disabled, Update only leaves the stale flag set, and reading Formatted once
 * enabled triggers the rebuild. DualText pairs the text placed before and after a body, and
 * AddStyledDeco wraps a body with it and paints only the added characters.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using NetWorkServices;
using Belretec;

using GlacialList;

namespace MSN_Couleur
{
    public class DecoList:List<DualText>
    {
        public DecoList()
            :base()
        {
        }
    }

    public class DualText
    {
        private FormattedText before;
        public FormattedText Before
        {
            get { return before; }
            set { before = value; }
        }
        private FormattedText after;
        public FormattedText After
        {
            get { return after; }
            set { after = value; }
        }
        public DualText(FormattedText before, FormattedText after)
        {
            Before = before;
            After = after;
        }
        public DualText(string before, string after)
        {
            Before = new FormattedText(before);
            After = new FormattedText(after);

        }
        /// <summary>
        /// Both overloads put before, then center, then after; this one wraps the concatenation in
        /// a new FormattedText.
        /// </summary>
        public FormattedText Text(FormattedText center)
        {
            return new FormattedText(before + center + after);
        }
        public FormattedText Text(string center)
        {
            return before + center + after;
        }
    }

    public abstract class AStyleFactory : IStyleFactory
    {
        /// <summary>
        /// Backing delegate for OnModify; the Synchronized accessors lock on the instance while
        /// subscribers are added or removed.
        /// </summary>
        private StyleFactoryModifyDelegate onModify;
        public event StyleFactoryModifyDelegate OnModify
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onModify += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onModify -= value;
            }
        }
        protected string pseudo = null;
        protected DualText decoration = null;
        protected FormattedText formatted = null;
        protected StyledText suffixe = null;
        protected Leeter leet = null;

        /// <summary>
        /// Setting true rebuilds at once when enabled; setting false has no side effect, which is
        /// why Update can clear it without recursing.
        /// </summary>
        public virtual bool Modified
        {
            get { return modified; }
            protected set
            {
                modified = value;
                if (value && Enabled)
                {
                    Update();
                }
            }
        }
        protected bool modified = false;
        protected bool enabled = false;
        /// <summary>
        /// Turning this on does not rebuild by itself; a pending change is applied on the next
        /// Formatted read or the next setter that marks the factory modified.
        /// </summary>
        public virtual bool Enabled 
        {
            get { return enabled; }
            set
            {
                enabled = value;
            }
        }
        public virtual string Pseudo
        {
            get { return pseudo; }
            set
            {
                pseudo = value;
                Modified = true;
            }
        }

        public virtual DualText Decoration
        {
            get { return decoration; }
            set
            {
                decoration = value;
                Modified = true;
            }
        }

        /// <summary>
        /// Rebuilds first when enabled and stale, so an enabled factory hands out output reflecting
        /// the last change.
        /// </summary>
        public virtual FormattedText Formatted
        {
            get
            {
                if (Enabled && Modified)
                {
                    Update();
                }
                return formatted;
            }
            protected set { formatted = value; }
        }

        public virtual StyledText Suffixe
        {
            get { return suffixe; }
            set
            {
                suffixe = value;
                Modified = true;
            }
        }

        public virtual Leeter Leet
        {
            get { return leet; }
            set
            {
                leet = value;
                Modified = true;
            }
        }


        public virtual void Update()
        {
            if (Enabled)
            {
                // Cleared before building so that the Formatted read inside the notification below
                // does not start a second rebuild.
                Modified = false;
                UpdateFormatted();
                // The suffix is appended after the subclass body on every rebuild, so
                // UpdateFormatted must produce the result without it.
                formatted += suffixe;
                if (onModify != null)
                {
                    onModify(this, Formatted);
                }
            }
            else
            {
                // While disabled the request is only remembered; since Enabled is false the
                // Modified setter does not call back here.
                Modified = true;
            }
        }

        protected abstract void UpdateFormatted();

        protected virtual void ClearFormat()
        {
            ClearColor();
            ClearStyle();
        }

        protected virtual void ClearColor()
        {
            // Resets both colours of every character of the current result to the default;
            // formatted must already have been built.
            foreach (CharType c in formatted)
            {
                c.Style.Front = ColorIndex.Default;
                c.Style.Back = ColorIndex.Default;
            }
        }

        protected virtual void ClearStyle()
        {
            foreach (CharType c in formatted)
            {
                c.Style.Gras = false;
                c.Style.Italic = false;
                c.Style.Souligné = false;
                c.Style.Barré = false;
            }
        }

        /// <summary>
        /// Returns text unchanged unless both decoration and decostyle are set. Example: before
        /// "&lt;&lt;", after "&gt;", body "abc" gives "&lt;&lt;abc&gt;"; indices 0 and 1 and index
        /// 5 take decostyle, and the body keeps its own styles.
        /// </summary>
        protected FormattedText AddStyledDeco(FormattedText text, DualText decoration, StyledText decostyle)
        {
            if (decoration != null && decostyle != null)
            {
                text = decoration.Text(text);
                if (decoration.Before != null)
                {
                    for (int i = 0; i < decoration.Before.Count; i++)
                    {
                        // All decoration characters share the one decostyle object rather than
                        // copies.
                        text[i].Style = decostyle;
                    }
                }

                if (decoration.After != null)
                {
                    for (int i = 0; i < decoration.After.Count; i++)
                    {
                        text[text.Count - i - 1].Style = decostyle;
                    }
                    // Only when an after part exists does the style left in effect at the end
                    // become decostyle.
                    text.LastStyle = decostyle;
                }
            }
            return text;
        }
    }
}
