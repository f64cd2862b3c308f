/*
 * Supplies the Portuguese wording for the same keys as the German set. The Culture property names
 * it "pt", and InitTranlation pairs each key with its text through the base class's Add.
 */
using System;
using System.Windows.Forms;
using Lantelix;

namespace Lantelix.Translation
{
    internal class LangageTranslationPT : ALangageTranslation
    {
        public override String Culture
        {
            get { return "pt"; }
        }

        /// <summary>
        /// Keys must match the other language sets exactly, because a lookup goes by key.
        /// </summary>
        public override void InitTranlation()
        {
            base.Add("AltColLetter", "Letra");
            base.Add("AltColWord", "Palavra");
            base.Add("AltColStrech", "Justificado");
            base.Add("OrdColInc", "Ordenado");
            base.Add("OrdColRand", "Aleatório");
            base.Add("PalColSharp", "Cores vivas");
            base.Add("PalColLight", "Cores baças");
            base.Add("PalColDark", "Cores escuras");
            base.Add("PalColStd", "Cores padrão");
            base.Add("PalColRainbow", "Degradê Arco-Íris");
            base.Add("PalColAll", "Todas as cores");
            base.Add("PalColPerso", "Cores personalizadas");

            // Portuguese text for the nickname and version labels.
            base.Add("ConfDefNick", "Nome a Apresentar");
            base.Add("ConfDefVersion", "Versão");
        }
    }
}
