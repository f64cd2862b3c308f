/*
 * Holds a list of characters that share one StyledText. The constructor splits the given string
 * into characters, and duplicates are kept. ToString joins the characters back together in order,
 * so the list built from "aeb" prints as "aeb".
 */
namespace MSN_Couleur
{
    //Couleur spécifique à certaines lettres
    public class LettersStyle : System.Collections.Generic.List<char>
    {
        private StyledText style;

        public StyledText Style
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
            }
        }

        public LettersStyle(string list_letter, StyledText style)
        {
            AddRange(list_letter.ToCharArray());
            this.style = style;
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            foreach (char c in this)
                str.Append(c);
            return str.ToString();
        }
    }
}
