/*
 * Looks up translated strings by a dotted key in per-culture sets and applies them to WinForms
 * controls. The UI culture is tried first, then the default culture. Add initialises each set and
 * registers it under its Culture, replacing any earlier set for that culture. TranslateForm keys
 * every entry by the form's runtime type name, then the control or item name, then "Text" or
 * "Tooltip". It walks child controls and ToolStrip items recursively.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Lantelix.Translation
{
    /// <summary>
    /// Traductions de l'application : les textes de la culture de l'interface si un jeu a été
    /// ajouté pour elle, sinon ceux de la culture par défaut.
    /// </summary>
    public class Translation
    {
        Dictionary<string, ALangageTranslation> langages = new Dictionary<string, ALangageTranslation>();
        string default_culture;

        public Translation(string culture)
        {
            default_culture = culture;
        }

        public void Add(ALangageTranslation langage)
        {
            langage.InitTranlation();
            langages[langage.Culture] = langage;
        }

        public string Culture
        {
            get
            {
                string culture = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                // Gives the UI culture's two-letter name, such as "fr", only when a set was added
                // for it; otherwise default_culture is returned even if no set exists for it.
                return langages.ContainsKey(culture) ? culture : default_culture;
            }
        }

        /// <summary>
        /// Les parties de la clé sont jointes par des points ; null pour une clé inconnue.
        /// </summary>
        public string GetString(params string[] key)
        {
            string name = string.Join(".", key);
            // For the key parts ("FrmMain", "butOk", "Text") the name is "FrmMain.butOk.Text". A
            // set that lacks it lets the loop fall through to the default culture. When both
            // cultures are the same, the lookup simply runs twice.
            foreach (string culture in new string[] { Culture, default_culture })
            {
                ALangageTranslation langage;
                if (langages.TryGetValue(culture, out langage) && langage.GetString(name) != null)
                    return langage.GetString(name);
            }
            // When neither set has the key, callers leave the control's current text unchanged.
            return null;
        }

        public void TranslateForm(Control form)
        {
            TranslateForm(form, null);
        }

        public void TranslateForm(Control form, ToolTip tt)
        {
            // The runtime type is used, so a form subclass looks up its keys under its own class
            // name.
            string name = form.GetType().Name;
            string text = GetString(name, "Text");
            if (text != null)
                form.Text = text;
            // Nested controls are keyed by the form name and their own Name, whatever their
            // container, so a control name maps to one key per form.
            TranslateControls(name, form.Controls, tt);
        }

        void TranslateControls(string form, Control.ControlCollection controls, ToolTip tt)
        {
            foreach (Control c in controls)
            {
                string text = GetString(form, c.Name, "Text");
                if (text != null)
                    c.Text = text;
                string tooltip = GetString(form, c.Name, "Tooltip");
                // Tooltips are set only when a ToolTip was passed; the one-argument overload
                // passes null, so it skips them.
                if (tt != null && tooltip != null)
                    tt.SetToolTip(c, tooltip);
                // ToolStrip items are not part of Controls, so they are walked separately, and
                // they get only Text, never a tooltip.
                if (c is ToolStrip)
                    TranslateItems(form, ((ToolStrip)c).Items);
                TranslateControls(form, c.Controls, tt);
            }
        }

        void TranslateItems(string form, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string text = GetString(form, item.Name, "Text");
                if (text != null)
                    item.Text = text;
                if (item is ToolStripDropDownItem)
                    TranslateItems(form, ((ToolStripDropDownItem)item).DropDownItems);
            }
        }
    }
}
