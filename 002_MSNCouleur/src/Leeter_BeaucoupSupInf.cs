/*
 * Leeter_Entourer variant whose Left and Right strings are the signs ≪ and ≫.
 */
namespace MSN_Couleur
{
    public class Leeter_BeaucoupSupInf : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "≪"; }
        }

        protected override string Right
        {
            get { return "≫"; }
        }
    }
}
