using System.Collections.Generic;

namespace Lantelix.Translation
{
    /// <summary>
    /// Jeu de textes d'une culture : les clés "Form.control.Text", "Form.control.Tooltip" ou simples.
    /// </summary>
    public abstract class ALangageTranslation
    {
        Dictionary<string, string> texts = new Dictionary<string, string>();

        public abstract string Culture { get; }

        public abstract void InitTranlation();

        public void Add(string key, string text)
        {
            texts[key] = text;
        }

        internal string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : null;
        }
    }
}
