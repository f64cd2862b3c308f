/*
 * Turns a FormattedText into markup and reports which of its features the target format cannot
 * carry. AColorCodeGen scans the styled characters and builds translated error messages.
 * CCG_Balise walks the text once. It emits closing and opening tags whenever the style changes,
 * and escapes characters through a format string. CCG_HTML fills that walk with HTML tags, wraps
 * the result in a span and stores its errors in LastErrors. A converter's Convert must run before
 * LastErrors describes its output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Lantelix.Translation;

namespace MSN_Couleur
{
    
    /// <summary>
    /// Interface pour un generateur de code couleur HTML
    /// </summary>
    /// <example>
    /// Cette Interface utilise les Style (StyleText)
    /// </example>
    public abstract class AColorCodeGen : IColorCodeGen
    {
        public abstract string Name { get; }
        public abstract bool AllowMultiLine { get; }
        public abstract bool AllowSmiley { get;  }
        public abstract string Convert(FormattedText text);

        /// <summary>
        /// Null until a subclass's Convert sets it, and it then holds the messages of the most
        /// recent conversion only.
        /// </summary>
        private string[] lasterrors;

        public string[] LastErrors
        {
            get { return lasterrors; }
            protected set { lasterrors = value; }
        }

        /// <summary>
        /// Scans every character once to record which features the text uses, then adds one
        /// translated message for each feature that is used but not allowed. Smiley characters only
        /// set has_smiley and skip the style, color and unicode checks. The length check measures
        /// code, the generated output, not the text. A max_len or allowed_maxcolor_index of zero or
        /// less turns that check off.
        /// </summary>
        protected string[] getLastErrors(string code, FormattedText ftext, bool allow_bold, bool allow_italic, bool allow_underline, bool allow_strike, 
            bool allow_textcolor, bool allow_bgcolor, 
            bool allow_smiley, bool allow_personnalcolor, bool allow_unicode, int max_len, int allowed_maxcolor_index)
        {
            bool has_bold = false;
            bool has_italic = false;
            bool has_underline = false;
            bool has_strike = false;
            bool has_textcolor = false;
            bool has_bgcolor = false;
            bool has_smiley = false;
            bool has_personnalcolor = false;
            bool has_unicode = false;

            // Highest palette index seen on either color. It starts at 0, so the negative markers
            // for personal and default colors never raise it.
            int maxcouleur  = 0;

            


            int lentot = code.Length;

            foreach (CharType ct in ftext)
            {
                if (ct.IsSmiley)
                     has_smiley = true;
                else
                {
                    if (!has_bold && ct.Style.Gras)
                        has_bold = true;
                    if(!has_italic && ct.Style.Italic)
                            has_italic =true;
                    if(!has_underline && ct.Style.Souligné)
                            has_underline =true;
                    if(!has_strike && ct.Style.Barré)
                        has_strike = true;

                    if (!has_textcolor && !ct.Style.Front.isDefault)
                        has_textcolor = true;

                    if (!has_bgcolor && !ct.Style.Back.isDefault)
                        has_bgcolor = true;

                    if (!has_personnalcolor)
                    {
                        if (ct.Style.Front.Index == ColorIndex.COLOR_PERSO || ct.Style.Back.Index == ColorIndex.COLOR_PERSO)
                            has_personnalcolor = true;
                    }

                    if(ct.Style.Front.Index>maxcouleur) 
                        maxcouleur=ct.Style.Front.Index;
                    if(ct.Style.Back.Index>maxcouleur)  
                        maxcouleur=ct.Style.Back.Index;
                    string cstr = ct.Char;

                    for (int i = 0; i < cstr.Length; i++)
                    {
                        char c = cstr[i];
                        // Any UTF-16 code unit above 255 counts as unicode, so 'é' (233) passes
                        // while '€' (8364) and each half of a surrogate pair set the flag.
                        if (c > 255)
                            has_unicode = true;
                    }

                }
            }

            List<string> errors = new List<string>();

            if (!allow_bold && has_bold) errors.Add(Trans.GetString("ERROR_CODE.bold"));
            if (!allow_italic && has_italic) errors.Add(Trans.GetString("ERROR_CODE.italic"));
            if (!allow_underline && has_underline) errors.Add(Trans.GetString("ERROR_CODE.underline"));
            if (!allow_strike && has_strike) errors.Add(Trans.GetString("ERROR_CODE.strike"));
            if (!allow_textcolor && has_textcolor) errors.Add(Trans.GetString("ERROR_CODE.textcolor"));
            if (!allow_bgcolor && has_bgcolor) errors.Add(Trans.GetString("ERROR_CODE.bgcolor"));
            if (!allow_smiley && has_smiley) errors.Add(Trans.GetString("ERROR_CODE.smiley"));
            if (!allow_unicode && has_unicode) errors.Add(Trans.GetString("ERROR_CODE.unicode"));
            if (!allow_personnalcolor && has_personnalcolor) errors.Add(Trans.GetString("ERROR_CODE.personnalcolor"));

            // For example, a text using palette index 12 with a limit of 8 adds the maxcolor_index
            // message, formatted with 12 then 8.
            if (allowed_maxcolor_index > 0 && maxcouleur > allowed_maxcolor_index)
                errors.Add(string.Format(Trans.GetString("ERROR_CODE.maxcolor_index"), maxcouleur, allowed_maxcolor_index));

            // With max_len 400 and a 412-character code, the message is formatted with 412 then
            // 400.
            if (max_len > 0 && lentot > max_len) errors.Add(string.Format(Trans.GetString("ERROR_CODE.max_len"), lentot, max_len));

            return errors.ToArray();
        }
    }
    /// <summary>
    /// Permet de Convertir un FormatText en Code (HTML/Web)
    /// </summary>
    public abstract class CCG_Balise : AColorCodeGen
    {
        public const string COLOR_MARKER = "{0}";
        /// <summary>
        /// Format strings for color_code. Given R=255, G=128, B=0, COLOR_RGB yields "#FF8000", and
        /// COLOR_BGR swaps the first and last pairs to give "#0080FF".
        /// </summary>
        public const string COLOR_RGB = @"#{0:X2}{1:X2}{2:X2}";
        public const string COLOR_BGR = @"#{2:X2}{1:X2}{0:X2}";

        /// <summary>
        /// Tag strings of the running Convert call, kept in fields so ApplyStyle can read them
        /// without taking them as parameters.
        /// </summary>
        string bold_on, bold_off;
        string italic_on, italic_off;
        string underline_on, underline_off;
        string strike_on, strike_off;
        string color_on, color_off;
        string bgcolor_on, bgcolor_off;

        /// <summary>
        /// Format applied to a color's R, G and B; its result is then placed into the {0} of
        /// color_on or bgcolor_on.
        /// </summary>
        string color_code;

        /// <summary>
        /// For each non-smiley character, emits the tags needed to move from the previous style to
        /// the character's own style. It then writes the character, through unicode_format when
        /// that is not null. Smileys skip ApplyStyle, so the tags already open stay open around
        /// them. A last call with null closes whatever is still open. An empty text therefore gives
        /// an empty string.
        /// </summary>
        public virtual string Convert(FormattedText text,
            string bold_on, string bold_off,
            string italic_on, string italic_off,
            string underline_on, string underline_off,
            string strike_on, string strike_off,

            string color_on, string color_off,
            string bgcolor_on, string bgcolor_off,
            string color_code,
            string unicode_format)
        {

            this.bold_on = bold_on;
            this.bold_off = bold_off;
            this.italic_on = italic_on;
            this.italic_off = italic_off;
            this.underline_on = underline_on;
            this.underline_off = underline_off;
            this.strike_on = strike_on;
            this.strike_off = strike_off;

            this.color_on = color_on;
            this.color_off = color_off;
            this.bgcolor_on = bgcolor_on;
            this.bgcolor_off = bgcolor_off;
            this.color_code = color_code;

            // Style of the last styled character. Null means no tag is open yet, which makes
            // ApplyStyle open every tag of the first style.
            StyledText current = null;

            StringBuilder str = new StringBuilder();
            if (text.Count > 0)
            {
                foreach (CharType c in text)
                {
                    if (!c.IsSmiley)
                    {
                        string s = ApplyStyle(ref current, c);
                        str.Append(s);
                    }

                    // character

                    if (unicode_format == null)
                    {
                        // With no unicode_format the text goes out as it is, markup characters
                        // included.
                        str.Append(c.Char);
                    }
                    else
                    {
                        string cstr = c.Char;

                        for (int i = 0; i < cstr.Length; i++)
                        {
                            char cc = cstr[i];
                            // With "&#{0};", '€' becomes "&#8364;", a surrogate pair one reference
                            // for its code point, and the markup characters < > & " references
                            // too. Other characters up to 255 are written as they are.
                            if (char.IsHighSurrogate(cc) && i + 1 < cstr.Length && char.IsLowSurrogate(cstr[i + 1]))
                                str.Append(string.Format(unicode_format, char.ConvertToUtf32(cc, cstr[++i])));
                            else if (cc > 255 || "<>&\"".IndexOf(cc) >= 0)
                            {
                                str.Append(string.Format(unicode_format,(int) cc));
                            }
                            else
                            {
                                str.Append(cc);
                            }
                        }
                    }

                }
            }
            // Closing call: with c null, every open tag of current is closed and current is left
            // unchanged.
            str.Append(ApplyStyle(ref current, null));

            return str.ToString();
        }


        /// <summary>
        /// Returns the markup that closes tags of current and opens tags of c. Tags nest in a fixed
        /// order: bold outermost, then italic, underline, strike, background, and text color
        /// innermost. The Stack therefore closes innermost first and the Queue opens outermost
        /// first. Example: from bold+italic to italic alone, bold differs, so
        /// "&lt;/i&gt;&lt;/strong&gt;" is written, then "&lt;i&gt;" reopens italic. From bold red
        /// to bold blue only the color changes, giving "&lt;/span&gt;" then the new color span.
        /// Sets current to c.Style when c is not null.
        /// </summary>
        private string ApplyStyle(ref StyledText current, CharType c)
        {
            StringBuilder str = new StringBuilder();

            // fermeture des balises
            if (current != null)
            {
                Stack<string> balises = new Stack<string>();

                bool needfermeture = false;
                // From the first tag that changes, on or off, every open tag checked after it is
                // closed too, since those were opened inside it.
                if (needfermeture || c == null || c.Style.Gras != current.Gras)
                {
                    if (current.Gras)
                        balises.Push(bold_off);
                    needfermeture = true;
                }
                if (needfermeture || c == null || c.Style.Italic != current.Italic)
                {
                    if (current.Italic)
                        balises.Push(italic_off);
                    needfermeture = true;
                }
                if (needfermeture || c == null || c.Style.Souligné != current.Souligné)
                {
                    if (current.Souligné)
                        balises.Push(underline_off);
                    needfermeture = true;
                }
                if (needfermeture || c == null || c.Style.Barré != current.Barré)
                {
                    if (current.Barré)
                        balises.Push(strike_off);
                    needfermeture = true;
                }
                if (needfermeture || c == null || c.Style.Back!=current.Back)
                {
                    // A background tag is open only when the background index is not the default,
                    // so only then is one closed.
                    if (current.Back.Index!=ColorIndex.COLOR_DEFAULT)
                        balises.Push(bgcolor_off);
                    needfermeture = true;
                }
                // Here the default-color test is part of the condition, so a default text color
                // never closes a tag.
                if ((needfermeture || c == null || c.Style.Front != current.Front) && current.Front.Index != ColorIndex.COLOR_DEFAULT)
                {
                    balises.Push(color_off);
                    needfermeture = true;
                }

                while (balises.Count > 0)
                    str.Append(balises.Pop());
            }

            if (c != null)
            {
                Queue<string> balises = new Queue<string>();

                bool needfermeture = false;
                // From the same first change as above, every tag the new style carries is opened,
                // so the tags closed above come back.
                if (needfermeture || current == null || c.Style.Gras != current.Gras)
                {
                    if (c.Style.Gras)
                        balises.Enqueue(bold_on);
                    needfermeture = true;
                }
                if (needfermeture || current == null || c.Style.Italic != current.Italic)
                {
                    if (c.Style.Italic)
                        balises.Enqueue(italic_on);
                    needfermeture = true;
                }
                if (needfermeture || current == null || c.Style.Souligné != current.Souligné)
                {
                    if (c.Style.Souligné)
                        balises.Enqueue(underline_on);
                    needfermeture = true;
                }
                if (needfermeture || current == null || c.Style.Barré != current.Barré)
                {
                    if (c.Style.Barré)
                        balises.Enqueue(strike_on);
                    needfermeture = true;
                }
                if (needfermeture || current == null || c.Style.Back!=current.Back)
                {
                    if (c.Style.Back.Index!=ColorIndex.COLOR_DEFAULT)
                        balises.Enqueue(string.Format(bgcolor_on, string.Format(color_code, c.Style.Back.Color.R, c.Style.Back.Color.G, c.Style.Back.Color.B)));
                    needfermeture = true;
                }

                // A default text color opens no tag, even when it differs from the previous one.
                if (c.Style.Front.Index != ColorIndex.COLOR_DEFAULT)
                    if (needfermeture || current == null || c.Style.Front != current.Front)
                {
                    balises.Enqueue(string.Format(color_on, string.Format(color_code, c.Style.Front.Color.R, c.Style.Front.Color.G, c.Style.Front.Color.B)));
                    needfermeture = true;
                }

                while (balises.Count > 0)
                    str.Append(balises.Dequeue());

                // current keeps a reference to c's StyledText, not a copy.
                current = c.Style;
            }
            return str.ToString();
        }
    }

    public class CCG_HTML : CCG_Balise
    {
        

        public CCG_HTML() { ; }
        /// <summary>
        /// Shared instance created with the class and returned by Inst. Each Convert on it
        /// overwrites its LastErrors and its tag fields.
        /// </summary>
        static IColorCodeGen inst = new CCG_HTML();

        public static IColorCodeGen Inst { get { return CCG_HTML.inst; } }

        public override string Name
        {
            get { return "HTML/Web"; }
        }

        public override bool AllowMultiLine
        {
            get { return true; }
        }

        public override bool AllowSmiley
        {
            get { return false; }
        }

        public override string Convert(FormattedText text)
        {
            // Bold becomes strong and colors become span styles with RGB hex. Characters above 255
            // and the markup characters become numeric references. The whole output sits inside
            // one span with class msncouleur.
            string str = @"<span class='msncouleur'>" +
                Convert(text, 
                    "<strong>", "</strong>", 
                    "<i>", "</i>", 
                    "<u>", "</u>", 
                    "<strike>", "</strike>", 
                    "<span style=\"color: {0}\">" ,"</span>", 
                    "<span style=\"background-color: {0}\">" ,"</span>",
                    COLOR_RGB, "&#{0};") + "</span>";
            // Each newline is kept and preceded by a <BR/>, so the line breaks show in HTML.
            str = str.Replace(Environment.NewLine, "<BR/>"+Environment.NewLine);
            // Everything is allowed except smileys, with no length or color index limit. Any
            // length check would measure str including the wrapper span.
            LastErrors = getLastErrors(str, text, true, true, true, true, true, true, false, true, true, -1, -1);
            return str;
        }
    }
}
