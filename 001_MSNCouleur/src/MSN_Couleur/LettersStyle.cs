/*
 * A set of characters stored in a list, paired with a StyledText; the constructor splits the given
 * string into its characters.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    public class LettersStyle : List<char>
    {
        StyledText style;

        public StyledText Style
        {
            get { return style; }
            set { style = value; }
        }

        public LettersStyle(string list_letter, StyledText style)
        {
            this.AddRange(list_letter.ToCharArray());
            this.style = style;
        }
    }
}
