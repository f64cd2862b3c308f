/*
 * Holds the inputs of a styled pseudo (pseudo text, decoration, leet converter and suffix) and
 * rebuilds the styled result through the subclass's UpdateFormatted. Setters mark the factory
 * Modified, which runs Update at once when Enabled. When disabled, the change is remembered, and
 * reading Formatted after enabling rebuilds it. Update appends the suffix and notifies OnModify
 * listeners. AddStyledDeco lets subclasses wrap text with a decoration.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur
{

    /// <summary>
    /// Fabrique de Texte Stylisé, Interface commune a tous les stylisateurs
    /// </summary>
    public abstract class AStyleFactory : IStyleFactory
    {

        StyleFactoryModifyDelegate onModify;
        public event StyleFactoryModifyDelegate OnModify
        {
            
            add { onModify += value; }
            remove { onModify -= value; }
        }

        #region variable

        protected string pseudo;
        protected DecorationColor decoration;
        protected FormattedText formatted;
        protected StyledText suffixe;
        protected Leeter leet;
        protected bool modified;
        protected bool enabled;

        #endregion

        /// <summary>
        /// algorythm to generate the formatted text
        /// </summary>
        protected abstract void UpdateFormatted();

        #region getter / setter

        public virtual bool Modified
        {
            get { return modified; }
            // Setting false never triggers anything, which lets Update clear the flag without
            // recursing.
            protected set { modified = value; if (value && Enabled) Update(); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public virtual string Pseudo
        {
            get { return pseudo; }
            set { pseudo = value; Modified = true; }
        }

        public virtual DecorationColor Decoration
        {
            get { return decoration; }
            // Unlike the other setters, this calls Update directly. When disabled, that call only
            // marks the factory Modified.
            set { decoration = value; Update(); }
        }

        public virtual FormattedText Formatted
        {
            // Lazy path: a change made while disabled is built on the first read after Enabled
            // becomes true.
            get { if (Enabled && Modified) Update(); return formatted; }
            protected set { formatted = value; }
        }

        public virtual StyledText Suffixe
        {
            get { return suffixe; }
            set { suffixe = value; Modified = true; }
        }

        public virtual Leeter Leet
        {
            get { return leet; }
            set { leet = value; Modified = true; }
        }

        #endregion

        /// <summary>
        /// Fonction special permetant de Mettre a jour le texte stylisé
        /// </summary>
        public virtual void Update()
        {
            if (Enabled)
            {
                // Clearing the flag first means the Formatted getter used for the event below does
                // not rebuild again.
                Modified = false;
                UpdateFormatted();
                formatted += suffixe;
                
                if (onModify != null)
                    onModify(this, Formatted);
            }
            else
            {
                // Keeps the change pending until the factory is enabled and Formatted is read.
                Modified = true;
            }
        }

        protected virtual void ClearFormat() { ClearColor(); ClearStyle(); }
        /// <summary>
        /// Each character gets its own fresh default ColorIndex, because Default builds a new
        /// object on every read.
        /// </summary>
        protected virtual void ClearColor() { foreach (CharType c in formatted) { c.Style.Front = ColorIndex.Default; c.Style.Back = ColorIndex.Default; } }
        protected virtual void ClearStyle() { foreach (CharType c in formatted) { c.Style.Gras = false; c.Style.Italic = false; c.Style.Souligné = false; c.Style.Barré = false; } }

        /// <summary>
        /// Wraps text with decoration.Text. Unless the decoration fuses its style, it then gives
        /// the decoration style to the wrapped parts. Example: with a Before of 2 characters and an
        /// After of 3, positions 0 and 1 and the last three positions take that one shared
        /// StyledText instance. LastStyle is set only when After exists.
        /// </summary>
        protected FormattedText AddStyledDeco(FormattedText text, DecorationColor decoration)
        {
            if (decoration != null && decoration.Text != null)
            {
                text = decoration.Text.Text(text);
                if (!decoration.FusionStyle && decoration.Style != null)
                {
                    StyledText style = decoration.Style;
                    if (decoration.Text.Before != null)
                    {
                        for (int i = 0; i < decoration.Text.Before.Count; i++)
                            text[i].Style = style;
                    }
                    if (decoration.Text.After != null)
                    {

                        for (int i = 0; i < decoration.Text.After.Count; i++)
                            text[text.Count - i - 1].Style = style;
                        text.LastStyle = style;
                    }
                }
            }
            return text;
        }

        #region constr

        protected AStyleFactory() { }
        #endregion

    }
}
