/*
 * Turns a FormattedText into a single-line chat/IRC string in which style changes are written as
 * inline control characters. Convert walks the characters in order and keeps a running StyledText
 * in current. ApplyStyle compares each character's style with it, appends only the codes needed to
 * move from one to the other, then stores the new style. getColorCode writes the colour numbers.
 */
using System;
using DataManager;

namespace MSN_Couleur
{
    ///<summary>
    ///Fabrique la coloration et le formatage destiné au Tchat/IRC et forums
    ///</summary>
    public class CCG_IRC : AColorCodeGen
    {
        /// <summary>
        /// Shared instance exposed through Inst; the public constructor still allows more
        /// instances.
        /// </summary>
        private static IColorCodeGen inst = new CCG_IRC();
        public static IColorCodeGen Inst { get { return inst; } }

        public CCG_IRC()
            : base()
        {
        }

        public override string Name { get { return "Tchat/IRC"; } }

        public override bool AllowMultiLine { get { return false; } }

        public override bool AllowSmiley { get { return false; } }

        public override string Convert(FormattedText text)
        {
            string code = "";
            StyledText current = new StyledText();
            if (text.Count > 0)
                foreach (CharType c in text)
                {
                    // A smiley character is appended as-is and does not change the running style.
                    if (!c.IsSmiley)
                        code = ApplyStyle(code, ref current, c);

                    code += c.Char;
                }
            // A final empty character carrying text.LastStyle closes the string with whatever
            // codes bring the style to that last style.
            code = ApplyStyle(code, ref current, new CharType("", text.LastStyle));
            LastErrors = getLastErrors(code, text, true, false, true, false, true, true, false, false, false, 400, 15);
            return code;
        }

        private string ApplyStyle(string code, ref StyledText current, CharType c)
        {
            // A colour that returns to default cannot be written as a colour code. It is expressed
            // with \x0F, which also clears bold and underline, so those flags are reset to match
            // on a copy, and a colour that stays is written again below.
            bool reset = false;
            // Entered when the new style has both colours default, or drops a colour that current
            // still has; the reset is only written when a colour actually changes.
            if ((c.Style.Front.isDefault && c.Style.Back.isDefault) || (c.Style.Front.isDefault && !current.Front.isDefault) || (c.Style.Back.isDefault && !current.Back.isDefault))
            {
                if (c.Style.Front != current.Front || c.Style.Back != current.Back)
                {
                    current = current.CloneMe();
                    current.Gras = false;
                    current.Souligné = false;
                    code += '\x0F';
                    reset = true;
                }
            }
            // Bold and underline are toggles, so a code is written whenever the flag differs from
            // current. After a reset current's flags are already false, so a character that is not
            // bold needs no extra code.
            if (c.Style.Gras != current.Gras)
                code += '\x02';
            if (c.Style.Souligné != current.Souligné)
                code += '\x1F';
            // When only the background changes, the foreground is still written first after \x03,
            // as the background can only follow a comma. A default foreground then comes out as
            // "16".
            if ((!c.Style.Front.isDefault && (reset || c.Style.Front != current.Front))
                || (!c.Style.Back.isDefault && (reset || c.Style.Back != current.Back)))
            {
                code += '\x03';
                code += getColorCode(c.Style.Front, c.Char);
                if ((!c.Style.Back.isDefault && (reset || c.Style.Back != current.Back)))
                {
                    code += "," + getColorCode(c.Style.Back, c.Char);
                }
            }

            // current becomes the character's own style, so the next call compares against it.
            current = c.Style;
            return code;
        }

        private string getColorCode(ColorIndex color, string car)
        {
            // digit is true when the character that follows the code starts with 0-9.
            bool digit = (car.Length > 0) ? (car[0] >= '0' && car[0] <= '9') : false;
            int id = color.Index;

            if (id < 0) //default
                return "16";
            
            // Padding stops a following digit being read as part of the colour number: index 4
            // before "5" gives "04" then "5" rather than "45".
            if (digit && id <= 9)
                return '0' + id.ToString();
            return id.ToString();
        }

    }
}
