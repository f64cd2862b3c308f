/*
 * A static front over one shared Translation instance. Every member passes the call to that
 * instance.
 */
using System;
using System.Windows.Forms;
using Lantelix;

namespace Lantelix.Translation
{
    static class Trans
    {
        private static Translation t;

        /// <summary>
        /// C# runs this once before any member is first used, so every caller shares one instance
        /// with French and English already added.
        /// </summary>
        static Trans()
        {
            t = new Translation("en");
            t.Add(new LangageTranslationFR());
            t.Add(new LangageTranslationEN());
        }

        public static String GetString(String ParamName)
        {
            return t.GetString(ParamName);
        }

        public static String CurrentCulture
        {
            get { return t.Culture; }
        }

        public static void TranslateForm(Control form, ToolTip tt)
        {
            t.TranslateForm(form, tt);
        }

        public static void TranslateForm(Control form)
        {
            t.TranslateForm(form);
        }
    }
}
