/*
 * Leeter_Entourer variant whose Left and Right strings are brackets carrying combining marks.
 */
namespace MSN_Couleur
{
    public class Leeter_Carré : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "[̲̅"; }
        }

        protected override string Right
        {
            get { return "̲̅]"; }
        }
    }
}
