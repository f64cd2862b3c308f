/*
 * Registers Portuguese ("pt") texts for the translation keys of the alternation modes, color
 * orders, palettes and configuration labels.
 */
using Lantelix.Translation;

namespace Lantelix.Translation
{
    class LangageTranslationPT : ALangageTranslation
    {
        public override string Culture
        {
            get { return "pt"; }
        }
        /// <summary>
        /// Keys match those requested elsewhere, such as "AltColLetter" in AlternColorLettre.Name.
        /// </summary>
        public override void InitTranlation()
        {
            Add("AltColLetter", "Letra");
            Add("AltColWord", "Palavra");
            Add("AltColStrech", "Justificado");

            Add("OrdColInc", "Ordenado");
            Add("OrdColRand", "Aleatório");

            Add("PalColSharp", "Cores vivas");
            Add("PalColLight", "Cores baças");
            Add("PalColDark", "Cores escuras");
            Add("PalColStd", "Cores padrão");
            Add("PalColRainbow", "Degradê Arco-Íris");
            Add("PalColAll", "Todas as cores");
            Add("PalColPerso", "Cores personalizadas");


            Add("ConfDefNick", "Nome a Apresentar");
            Add("ConfDefVersion", "Versão");
        }
    }
}
