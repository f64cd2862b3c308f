/*
 * Represents text as a list of CharType built by parsing a string of formatting codes. While
 * parsing, a running style changes with each code, and every visible character gets a snapshot of
 * that style. LastStyle keeps the style in force after the end of the text, so text appended later
 * carries it on. The + operators return new lists instead of changing their left operand, and
 * ToString hands the list to CCG_String.Inst to be turned back into a string.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Drawing;
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Représente un texte composé de chaine de charactères formatées
    /// </summary>
    public class FormattedText : List<CharType>
    {

        StyledText laststyle = new StyledText();
        public StyledText LastStyle
        {
            get { return laststyle; }
            set { laststyle = value; }
        }


        public FormattedText(FormattedText ft)
        {
            // Characters are cloned, but LastStyle is shared by reference with the source.
            LastStyle = ft.LastStyle;
            foreach (CharType ct in ft)
                this.Add(ct.CloneMe());
        }

        public FormattedText()
        {
        }

        #region Parser
        public FormattedText(string str)
        {
            this.Parse(str);
        }

        /// <summary>
        /// Parse une chaine de byte strippée en byte avec infos de formatage
        /// </summary>
        void Parse(string str)
        {
            StyledText finalstyle = new StyledText();

            if (str == null) str = "";
            int len = str.Length;
            this.Clear();
            for (int i = 0; i < len; i++)
            {
                CharType nextchr = null;
                // A fresh copy on each pass means the style stored in the previous character is
                // never touched by later toggles. The copy is memberwise, but colours are replaced
                // with new ColorIndex objects and never changed in place.
                finalstyle = finalstyle.CloneMe();
                // Control codes add no character: 0x0F resets the style, 0x02 toggles bold, 0x1F
                // toggles underline and 0x03 starts a colour code.
                if (str[i] == (char)0xF)
                    finalstyle = new StyledText();
                else if (str[i] == (char)0x2)
                    finalstyle.Gras = !finalstyle.Gras;
                else if (str[i] == (char)0x1F)
                    finalstyle.Souligné = !finalstyle.Souligné;
                else if (str[i] == 0x3)
                {
                    i = this.ParseColor(str, finalstyle, len, i);
                }
                #region découpage
                else
                {
                    // 0xB7 followed by #, &, @ or ' toggles bold, italic, underline or
                    // strikethrough; 0xB7 before any other character is kept as a literal
                    // character.
                    if (str[i] == 0xB7
                      && i + 1 < len
                      && (str[i + 1] == '#' || str[i + 1] == '&' || str[i + 1] == '@' || str[i + 1] == '\''))
                    {
                        i++;
                        switch (str[i])
                        {
                            case '$': break;
                            case '%': break;
                            case '#': finalstyle.Gras = !finalstyle.Gras; break;
                            case '&': finalstyle.Italic = !finalstyle.Italic; break;
                            case '@': finalstyle.Souligné = !finalstyle.Souligné; break;
                            case '\'': finalstyle.Barré = !finalstyle.Barré; break;
                        }
                    }
                    else if (str[i] == 0xB7 && i + 1 < len && str[i + 1] == '$')
                    {
                        // Passing the index of '$' makes ParseColor's own increment land on the
                        // first colour character.
                        i = this.ParseColor(str, finalstyle, len, i + 1);
                    }
                    else if (str[i] == 0xB7 && i + 1 < len && str[i + 1] == '0')
                    {
                        // réinitialise le style
                        finalstyle = new StyledText();
                        i++;
                    }
                    else
                    {
                        // Shortcuts match case-insensitively, and the first match in ShorcutList
                        // order wins. i moves by length−1 because the loop adds the last 1: ":)"
                        // found at 5 gives i=6, and the next pass starts at 7.
                        foreach (string smiley in CtrlSelectSmiley.ShorcutList)
                        {
                            if ((len - i >= smiley.Length) && str.Substring(i, smiley.Length).ToLower() == smiley.ToLower())
                            {
                                nextchr = new CharType(smiley, true);
                                i += smiley.Length - 1;
                                break;
                            }
                        }
                        if (nextchr == null)
                        {
                            // Stores the current finalstyle object itself; the next pass clones it
                            // before making any change.
                            nextchr = new CharType(str[i].ToString(), finalstyle);
                        }
                        this.Add(nextchr);
                    }
                }
                #endregion
            }
            // Includes the effect of codes that come after the last visible character.
            this.LastStyle = finalstyle;
        }

        /// <summary>
        /// parse le code couleur
        /// </summary>
        int ParseColor(string str, StyledText style, int len, int i)
        {
            // Expects i at 0x03 (or '$') and returns the index of the last character it used,
            // since the caller's loop adds 1. For "\x034,2x": i goes 0→1, "4" moves it to 2, the
            // comma to 3, "2" to 4, then the final decrement returns 3, so parsing resumes at 'x'.
            bool bSetParsed = false;
            i++;

            if (i < len && str[i] != ',')
            {
                ColorIndex c = this.getCouleur(str, ref i);
                if (c != null)
                {
                    style.Front = c;
                    bSetParsed = true;
                }
            }


            if (i < len && str[i] == ',')
            {
                i++;
                ColorIndex c = this.getCouleur(str, ref i);
                if (c != null)
                {
                    style.Back = c;
                    bSetParsed = true;
                }
                else i--;
            }
            // A bare 0x03 with no valid colour resets the foreground to the default (Black).
            if (!bSetParsed)
            {
                StyledText s = new StyledText();
                style.Front = s.Front;
            }
            i--;
            return i;
        }




        /// <summary>
        /// On success, returns the colour and moves i past it; on failure, returns null and leaves
        /// i unchanged. Match with a start and length treats that slice as the whole input, so ^
        /// anchors at i, and the length cap bounds how much is read.
        /// </summary>
        ColorIndex getCouleur(string str, ref int i)
        {


            int len = str.Length;
            if (i < len)
            {
                if (str[i] == '(')
                {
                    // format (255,255,255)
                    Regex reg = new Regex(@"^\((?<c1>[0-9]{1,3}),(?<c2>[0-9]{1,3}),(?<c3>[0-9]{1,3})\)");
                    // 13 is the length of "(255,255,255)". Each part is taken mod 256, so 300
                    // becomes 44.
                    Match m = reg.Match(str, i, Math.Min(13, len - i));
                    if (!m.Success) return null;
                    i += m.Value.Length;
                    return new ColorIndex(Color.FromArgb(int.Parse(m.Groups["c1"].Value) % 256,
                        int.Parse(m.Groups["c2"].Value) % 256,
                        int.Parse(m.Groups["c3"].Value) % 256));
                }
                else if (str[i] == '#')
                {
                    // format #FFFFFF
                    Regex reg = new Regex(@"^#(?<c>[A-F0-9]{6})");
                    // Only uppercase hex digits match. The "FF" prefix makes the colour opaque,
                    // and the hex parse gives a packed ARGB int, negative here, which FromArgb
                    // reads back as the colour.
                    Match m = reg.Match(str, i, Math.Min(7, len - i));
                    if (!m.Success) return null;
                    i += m.Value.Length;
                    return new ColorIndex(Color.FromArgb(int.Parse("FF" + m.Groups["c"].Value, NumberStyles.HexNumber)));
                }
                else if (str[i] >= '0' && str[i] <= '9')
                {
                    // format normal
                    Regex reg = new Regex(@"^(?<c>[0-9]{1,2})");
                    // At most two digits are read as a palette index: "123" gives index 12, and
                    // '3' remains as text.
                    Match m = reg.Match(str, i, Math.Min(2, len - i));
                    if (!m.Success) return null;
                    i += m.Value.Length;
                    return new ColorIndex(int.Parse(m.Groups["c"].Value));
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The result is a copy of a, with its own list and characters, so a is left alone; if a
        /// is null, b itself is returned.
        /// </summary>
        public static FormattedText operator +(FormattedText a, FormattedText b)
        {
            if (a == null) return b;
            FormattedText retFormattedText = new FormattedText(a);

            if (b != null)
            {
                // b's characters are added as the same objects, not clones, and the result takes
                // b's LastStyle.
                retFormattedText.AddRange(b);
                retFormattedText.laststyle = b.laststyle;
            }

            return retFormattedText;
        }
        /// <summary>
        /// Adds b without cloning it; LastStyle stays that of a.
        /// </summary>
        public static FormattedText operator +(FormattedText a, CharType b)
        {
            FormattedText retFormattedText;

            if (a == null) retFormattedText = new FormattedText();
            else retFormattedText = new FormattedText(a);

            if (b != null)
            {
                retFormattedText.Add(b);
            }

            return retFormattedText;
        }
        /// <summary>
        /// Adds no characters and only sets LastStyle, so a string appended next takes style b.
        /// </summary>
        public static FormattedText operator +(FormattedText a, StyledText b)
        {
            FormattedText retFormattedText;

            if (a == null) retFormattedText = new FormattedText();
            else retFormattedText = new FormattedText(a);

            if (b != null)
            {
                retFormattedText.laststyle = b;
            }

            return retFormattedText;
        }
        public static FormattedText operator +(FormattedText a, string b)
        {
            // With a null a, b keeps the styles of its own codes; otherwise codes inside b are
            // overridden below.
            if (a == null) return new FormattedText(b);
            FormattedText retFormattedText = new FormattedText(a);

            if (b != null)
            {
                FormattedText ft = new FormattedText(b);
                foreach (CharType ct in ft)
                {
                    // Each character of b gets a copy of a's running style, so a ending in bold
                    // plus "xy" gives a bold x and y.
                    if (!ct.IsSmiley)
                        ct.Style = retFormattedText.laststyle.CloneMe();
                }
                ft.laststyle = retFormattedText.laststyle;
                retFormattedText += ft;
            }

            return retFormattedText;
        }
        #region implicit convert
        public static implicit operator FormattedText(string s)
        {
            return new FormattedText(s);
        }
        #endregion

        /// <summary>
        /// Retourne une chaine tronquée
        /// </summary>
        public FormattedText GetRange(int index, int len)
        {
            // len is clamped to the end of the list. An index at or past Count gives an empty
            // text.
            if (index + len > this.Count)
                len = this.Count - index;
            if (index >= this.Count)
                return new FormattedText();
            List<CharType> actrange = base.GetRange(index, len);
            FormattedText a = new FormattedText();
            // Characters are shared with this list, not cloned.
            foreach (CharType ct in actrange)
                a.Add(ct);
            int i = index + len;
            if (i < this.Count)
            {
                // The new LastStyle is the style of the first non-smiley character after the cut,
                // or this text's LastStyle if there is none. For "ab:)c", GetRange(0,2) skips ":)"
                // and uses the style of 'c'.
                while (i < this.Count && this[i].IsSmiley)
                    i++;
            }

            if (i == this.Count)
                a.LastStyle = this.LastStyle;
            else
                a.LastStyle = this[i].Style;


            return a;
        }
        public FormattedText GetRange(int index)
        {
            return GetRange(index, this.Count - index);
        }

        public override string ToString()
        {
            return CCG_String.Inst.Convert(this);
        }
    }
}
