/*
 * Leeter_Entourer variant whose Left is a short string of combining marks and whose Right is
 * empty.
 */
namespace MSN_Couleur
{
    public class Leeter_SimpleCadre : Leeter_Entourer
    {

        protected override string Left
        {
            get { return "̲̅"; }
        }

        protected override string Right
        {
            get { return ""; }
        }
    }
}
