/*
 * Letter mode: the color advances on every visible character, so in "a b" the space keeps a's
 * color and b takes the next one.
 */
using System;
using System.Text;

namespace MSN_Couleur
{
    public class AlternColorLettre : AlternColor
    {
        public AlternColorLettre() : base() { ; }
        public override string Name { get { return Lantelix.Translation.Trans.GetString("AltColLetter"); } }

        public override ColorIndex ColorNext(FormattedText text, int position, StyledText defaut)
        {
            CharType c = text[position];
            if (!c.IsSmiley && c.Char.Trim() != "")
            {
                Ordre.NextColor();
                
            }

            return ColorNext(c,defaut);
        }

    }
}
