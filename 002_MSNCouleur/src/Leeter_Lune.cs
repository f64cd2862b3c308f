/*
 * Leeter_Entourer variant whose Left and Right strings are the crescents ☾ and ☽.
 */
namespace MSN_Couleur
{
    public class Leeter_Lune : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "☾"; }
        }

        protected override string Right
        {
            get { return "☽"; }
        }
    }
}
