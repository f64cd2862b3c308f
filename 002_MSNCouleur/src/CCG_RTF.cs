/*
 * Turns a FormattedText into an RTF document. ConvertText walks the characters, escaping each one
 * and calling ApplyStyle at each style change, while getColorCode collects the colors used.
 * ListColor2Rtf then writes those colors as the color table. Because the table depends on what the
 * body used, the body is built first and the list is emptied afterwards. Inst hands out one shared
 * instance, so every call through it reuses the same list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

namespace MSN_Couleur
{
    public class CCG_RTF : AColorCodeGen
    {
        static IColorCodeGen inst = new CCG_RTF();
        public static IColorCodeGen Inst { get { return inst; } }


        /// <summary>
        /// Colors in first-use order; an entry's position plus one is its RTF color number.
        /// </summary>
        List<ColorIndex> lstcolor = new List<ColorIndex>();


        public override string Name
        {
            get { return "RTF"; }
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
            string result = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1036{\\fonttbl{\\f0\\fnil\\fcharset0 Segoe UI;}}\n";
            string t = string.Format("\\viewkind4\\uc1\\pard\\qc\\f0\\fs22{0}\\par", ConvertText(text));
            t = t.Replace("\r", "");
            // For "a\r\nb" the \r is dropped and the \n becomes a newline plus \par, so b starts a
            // new paragraph.
            t = t.Replace("\n", Environment.NewLine + "\\par ");
            result += ListColor2Rtf() + t + "}";

            // Cleared so the next call numbers colors from 1 again.
            lstcolor.Clear();

            LastErrors = getLastErrors(result, text, true, true, true, true, true, true, true, true, true, -1, -1);
            return result;
        }


        string ConvertText(FormattedText text)
        {
            StyledText current = null;
            StringBuilder sb = new StringBuilder();
            if (text.Count > 0)
            {
                foreach (CharType item in text)
                {
                    // Smiley items skip the style change, but their characters are still written
                    // in the current style.
                    if (!item.IsSmiley)
                    {
                        string t = ApplyStyle(ref current, item.Style);
                        if (t == "" && sb.Length == 0)
                            sb = new StringBuilder(" ");
                        else
                            sb.Append(t);
                    }
                    string add = "";
                    List<char> lstspecial = new List<char>(new char[] { '\\', '{', '}' });
                    foreach (char c in item.Char)
                    {
                        if (c > 0xFF)
                            add += string.Format("\\u{0}?", (int)c);
                        else if (lstspecial.Contains(c))
                            add += "\\" + c;
                        else if (c <= 127)
                            add += c;
                        else if (c <= 0xFF)
                            add += string.Format("\\'{0:x2}", (int)c);
                    }
                    sb.Append(add);

                }

            }
            // Writes a white-on-white period, then switches to text.LastStyle; this always
            // registers white, so the color table is never empty.
            sb.Append(ApplyStyle(ref current, new StyledText(new ColorIndex(Color.White), new ColorIndex(Color.White))) + ".");
            sb.Append(ApplyStyle(ref current, text.LastStyle));
            return sb.ToString();
        }

        string ListColor2Rtf()
        {
            if (lstcolor == null || lstcolor.Count == 0)
                return "";

            // The first entry is empty, RTF's auto color, which is why getColorCode adds one to
            // the list index.
            string result = "{\\colortbl ;";
            foreach (ColorIndex item in lstcolor)
            {
                result += string.Format("\\red{0}\\green{1}\\blue{2};", item.Color.R, item.Color.G, item.Color.B);
            }

            return result + "}\n";
        }

        string ApplyStyle(ref StyledText current, StyledText s)
        {
            string result = "";
            // With no current style, only flags that are on emit a word; afterwards only changed
            // flags do, so going from bold only to italic only gives \b0\i.
            if ((current == null && s.Gras) || (current != null && s.Gras != current.Gras))
            {
                if (s.Gras)
                    result += "\\b";
                else
                    result += "\\b0";
            }
            if ((current == null && s.Italic) || (current != null && s.Italic != current.Italic))
            {
                if (s.Italic)
                    result += "\\i";
                else
                    result += "\\i0";
            }
            if ((current == null && s.Souligné) || (current != null && s.Souligné != current.Souligné))
            {
                if (s.Souligné)
                    result += "\\ul";
                else
                    result += "\\ulnone";
            }
            if ((current == null && s.Barré)
                || (current != null && s.Barré != current.Barré))
            {
                if (s.Barré)
                    result += "\\strike";
                else
                    result += "\\strike0";
            }

            if (current == null || s.Front != current.Front)
                result += "\\cf" + getColorCode(s.Front);
            if (current == null || s.Back != current.Back)
                result += "\\highlight" + getColorCode(s.Back);

            current = s;

            // The space ends the last control word so the following text is not read as part of
            // it.
            if (result != "")
                result += " ";

            return result;
        }

        string getColorCode(ColorIndex colorIndex)
        {
            // Contains and IndexOf use ColorIndex equality, so an equal color reuses its code: the
            // first registered color gets "1", the second "2".
            if (!lstcolor.Contains(colorIndex))
                lstcolor.Add(colorIndex);
            return (lstcolor.IndexOf(colorIndex) + 1).ToString();
        }
    }
}
