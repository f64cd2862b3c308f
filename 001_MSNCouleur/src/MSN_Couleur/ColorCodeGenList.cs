/*
 * Turns a FormattedText into text codes. ColorCodeGenList holds one shared instance of each
 * generator, filled once by the static constructor. CCG_String keeps only the characters, while
 * CCG_MSN emits inline markers only where style or colour changes from one character to the next.
 * CCG_MSN tracks the last written style, applies the text's LastStyle after the final character,
 * and writes palette colours as numbers and other colours as hex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Belretec;

namespace MSN_Couleur
{
    public static class ColorCodeGenList
    {
        static ColorCodeGenList()
        {
            List = new List<IColorCodeGen>();
            List.Add(CCG_String.Inst);
            List.Add(CCG_MSN.Inst);
            List.Add(CCG_RTF.Inst);
            List.Add(CCG_SkyBlog.Inst);
        }

        public static readonly List<IColorCodeGen> List;
    }

    public class CCG_String : IColorCodeGen
    {
        public static IColorCodeGen Inst
        {
            get
            {
                return inst;
            }
        }
        private static IColorCodeGen inst = new CCG_String();

        public virtual string Name
        {
            get
            {
                return "String";
            }
        }

        public virtual string Convert(FormattedText text)
        {
            string ret = "";
            // Characters are concatenated with every style dropped; smileys come out as their Char
            // text.
            foreach (CharType c in text)
            {
                ret += c.Char;
            }
            return ret;
        }
    }

    public class CCG_MSN : IColorCodeGen
    {
        public static IColorCodeGen Inst
        {
            get
            {
                return inst;
            }
        }
        private static IColorCodeGen inst = new CCG_MSN();

        public virtual string Name
        {
            get
            {
                return "MSN";
            }
        }

        public virtual string Convert(FormattedText text)
        {
            string code = "";
            // Starts from a fresh StyledText, so the first character writes markers for whatever
            // differs from that starting style.
            StyledText currentstyle = new StyledText();

            if (text.Count > 0)
            {
                foreach (CharType c in text)
                {
                    // Smileys write no markers and keep the previous style in effect, but their
                    // text is still appended.
                    if (!c.IsSmiley)
                        code = ApplyStyle(code, ref currentstyle, c);

                    code += c.Char;
                }
            }

            // reset default and color
            code = ApplyStyle(code, ref currentstyle, new CharType("", text.LastStyle));

            return code;
        }

        private string ApplyStyle(string code, ref StyledText current, CharType c)
        {
            bool shouldReset = false;
            bool colorreset = false;
            // Returning to a default colour needs a reset: "·0" when no text style remains, else
            // "·$". Either clears both colours, so a colour that stays is written again below.
            if ((c.Style.Front.isDefault && c.Style.Front != current.Front)
                || (c.Style.Back.isDefault && c.Style.Back != current.Back))
            {
                colorreset = true;
                if (!c.Style.Gras && !c.Style.Italic && !c.Style.Souligné && !c.Style.Barré)
                {
                        shouldReset = true;
                        code += "·0";
                }
                else
                {
                        code += "·$";
                }
            }

            // The toggles below are skipped after the "·0" branch, which is only taken when the
            // new style has none of the four flags set; otherwise each marker is written when that
            // flag differs from the current one.
            if (!shouldReset)
            {
                if (c.Style.Gras != current.Gras)
                    code += "·#";
                if (c.Style.Italic != current.Italic)
                    code += "·&";
                if (c.Style.Souligné != current.Souligné)
                    code += "·@";
                if (c.Style.Barré != current.Barré)
                    code += "·'";
            }

            // When only the back colour changes, this writes "·$," followed by the back code with
            // no front code.
            if ((!c.Style.Front.isDefault && (colorreset || c.Style.Front != current.Front))
                || (!c.Style.Back.isDefault && (colorreset || c.Style.Back != current.Back)))
            {
                code += "·$";
                // A following digit pads palette indices 0-9 to two digits: colour 3 before the
                // character "5" writes "035" instead of "35".
                if (!c.Style.Front.isDefault && (colorreset || c.Style.Front != current.Front))
                    code += getColorCode(
                        c.Style.Front,
                        (c.Char.Length > 0 ? (c.Char[0] >= '0' && c.Char[0] <= '9') : false)
                        );
                if (!c.Style.Back.isDefault && (colorreset || c.Style.Back != current.Back))
                    code += "," + getColorCode(c.Style.Back, (c.Char.Length > 0 ? (c.Char[0] >= '0' && c.Char[0] <= '9') : false));
            }

            // Keeps a reference to the character's style object, not a copy, as the baseline for
            // the next comparison.
            current = c.Style;
            return code;
        }

        /// <summary>
        /// Palette colours (Index 0 or more) are written as the index, others as #RRGGBB in hex, so
        /// R 255, G 128, B 0 gives "#FF8000".
        /// </summary>
        private string getColorCode(ColorIndex color, bool char_is_num)
        {
            if (color.Index >= 0)
            {
                if (char_is_num && color.Index <= 9)
                    return "0" + color.Index.ToString();
                else
                    return color.Index.ToString();
            }
            else
            {
                return String.Format("#{0:X2}{1:X2}{2:X2}", color.Color.R, color.Color.G, color.Color.B);
            }
        }
    }
}
