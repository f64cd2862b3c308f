/*
 * Supplies the German strings for the translation keys. Culture returns "de", and InitTranlation
 * registers one Add call per key, mapping each key to its German text.
 */
using System;

namespace Lantelix.Translation
{
    class LangageTranslationDE : ALangageTranslation
    {
        #region Culture
        public override string Culture
        {
            get
            {
                return "de";
            }
        }
        #endregion

        #region InitTranlation
        /// <summary>
        /// Each Add call pairs a key that the application looks up through Trans.GetString with the
        /// German text for that key.
        /// </summary>
        public override void InitTranlation()
        {
            Add("AltColLetter", "Buchstabe");
            Add("AltColWord", "Wort");
            Add("AltColStrech", "Zeichenabstand");
            Add("OrdColInc", "Reihenfolge");
            Add("OrdColRand", "Zufall");
            Add("PalColSharp", "Grelle Farben");
            Add("PalColLight", "Helle Farben");
            Add("PalColDark", "Dunkle Farben");
            Add("PalColStd", "Normale Farben");
            Add("PalColRainbow", "Individuelle Farbabstufung (Regenbogen)");
            Add("PalColAll", "Alle Farben");
            Add("PalColPerso", "Personalisierte Farben");
            Add("ConfDefNick", "Ihr Benutzername");
            Add("ConfDefVersion", "Version");
        }
        #endregion
    }
}
