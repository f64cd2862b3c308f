/*
 * Supplies the German wording for the shared translation keys. The Culture property names the set
 * "de", and InitTranlation pairs each key with its German text through the base class's Add.
 */
using System;
using System.Windows.Forms;
using Lantelix;

namespace Lantelix.Translation
{
    internal class LangageTranslationDE : ALangageTranslation
    {
        public override String Culture
        {
            get { return "de"; }
        }

        public override void InitTranlation()
        {
            // These keys are the same as in the Portuguese set, so each key gets its own wording
            // in every language.
            base.Add("AltColLetter", "Buchstabe");
            base.Add("AltColWord", "Wort");
            base.Add("AltColStrech", "Zeichenabstand");
            base.Add("OrdColInc", "Reihenfolge");
            base.Add("OrdColRand", "Zufall");
            base.Add("PalColSharp", "Grelle Farben");
            base.Add("PalColLight", "Helle Farben");
            base.Add("PalColDark", "Dunkle Farben");
            base.Add("PalColStd", "Normale Farben");
            base.Add("PalColRainbow", "Individuelle Farbabstufung (Regenbogen)");
            base.Add("PalColAll", "Alle Farben");
            base.Add("PalColPerso", "Personalisierte Farben");

            // German text for the nickname and version labels.
            base.Add("ConfDefNick", "Ihr Benutzername");
            base.Add("ConfDefVersion", "Version");
        }
    }
}
