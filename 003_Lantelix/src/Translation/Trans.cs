/*
 * Static entry point to one shared Translation, created with "en" and given the French, English,
 * German and Portuguese tables. The static constructor builds it before any member is first used,
 * and every member forwards to it.
 */
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace Lantelix.Translation
{
    internal static class Trans
    {
        private static Translation t;
        static Trans()
        {
            t = new Translation("en");
            t.Add(new LangageTranslationFR());
            t.Add(new LangageTranslationEN());
            t.Add(new LangageTranslationDE());
            t.Add(new LangageTranslationPT());
        }
        public static string GetString(params string[] ParamName)
        {
            return t.GetString(ParamName);
        }
        public static void TranslateForm(Control mycontrol)
        {
            t.TranslateForm(mycontrol);
        }
        public static string CurrentCulture
        {
            get { return t.Culture; }
        }
    }
}
