/*
 * Colors the pseudo letter by letter from a list of LettersStyle rules, after leet conversion.
 * Leet and Decoration must both be set before an update runs.
 */
using System;
using System.Collections.Generic;
using MSN_Couleur.Motif;

namespace MSN_Couleur
{
    public class SF_LetterColor : ASFModifier
    {

        List<LettersStyle> letterstylelist = new List<LettersStyle>();

        public List<LettersStyle> LetterStyleList { get { return letterstylelist; } set { letterstylelist = value; Update(); } }

        public void ResetStyle()
        {
            StyledText style = new StyledText();
            foreach (CharType c in formatted)
                c.Style = style;
            Update();
        }
        protected override void UpdateFormatted()
        {
            formatted = Leet.Conv((FormattedText)Pseudo);
           

            // With a fused decoration, the decoration characters are added before styling and are
            // colored like letters. Otherwise they are added afterwards with the decoration's own
            // style.
            if (Decoration.FusionStyle)
                formatted = Decoration.Text.Text(formatted);
            foreach (CharType c in formatted)
            {
                if (!c.IsSmiley)
                {
                    StyledText style = getStyle(c.Char);
                    if (style != null)
                        c.Style = style;
                }
            }

             if (!Decoration.FusionStyle)
                 formatted = AddStyledDeco(formatted, Decoration);

        }

        /// <summary>
        /// The first matching rule wins, and a rule with no letters matches every character. Rule
        /// letters are passed through leet before comparing, since car is already converted. Every
        /// matched character shares the rule's StyledText.
        /// </summary>
        protected StyledText getStyle(string car)
        {
            foreach (LettersStyle ls in letterstylelist)
            {
                if (ls.Count==0)
                    return ls.Style;
                foreach (char c in ls)
                {
                    if (leet.Conv(c) == car)
                        return ls.Style;
                }
            }
            return null;
        }

        public SF_LetterColor() { ; }
    }
}
