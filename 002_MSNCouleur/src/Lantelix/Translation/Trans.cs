/*
 * Gives static access to translated strings and form translation. The static constructor builds
 * one Translation object created with "en" and adds the French and English language sets.
 * GetString, CurrentCulture and TranslateForm all forward to that object.
 */
using System.Windows.Forms;

//Classe de traduction

namespace Lantelix.Translation
{
    internal static class Trans
    {
        private static Translation t;

        static Trans()
        {
            t=new Translation("en");

            t.Add(new LangageTranslationFR());
            t.Add(new LangageTranslationEN());
        }

        public static string GetString(string ParamName)
        {
            return t.GetString(ParamName);
        }

        public static string CurrentCulture
        {
            get
            {
                return t.Culture;
            }
        }

        public static void TranslateForm(Control form)
        {
            t.TranslateForm(form);
        }
    }
}
