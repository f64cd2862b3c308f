/*
 * Leeter_Entourer variant whose Left and Right strings are the square brackets [ and ].
 */
namespace MSN_Couleur
{
    public class Leeter_Crochet : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "["; }
        }

        protected override string Right
        {
            get { return "]"; }
        }
    }
}
