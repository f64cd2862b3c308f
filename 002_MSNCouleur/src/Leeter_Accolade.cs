/*
 * Leeter_Entourer variant whose Left and Right strings are { and }.
 */
namespace MSN_Couleur
{
    public class Leeter_Accolade : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "{"; }
        }

        protected override string Right
        {
            get { return "}"; }
        }
    }
}
