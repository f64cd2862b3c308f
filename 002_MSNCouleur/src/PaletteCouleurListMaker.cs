/*
 * Parses the palette file line by line into named palettes. Each line names a palette and lists
 * its colors as #RRGGBB hex codes or one- or two-digit decimal indexes, separated by commas. The
 * name goes through the translation lookup, the colors become ColorIndex entries in a
 * PaletteCouleurDynamicData, and the palette is added to the loader's list. Non-matching lines are
 * logged when a Logger is set.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace MSN_Couleur
{
    /// <summary>
    /// Base pour les contruction des listes de palettes de couleurs
    /// </summary>
    /// <typeparam name="T">Contruction direct ou derivé de type T</typeparam>
    public class PaletteCouleurListMaker<T> : AItemListLoader<T,PaletteCouleur> where T : PaletteCouleurListMaker<T>, new()
    {
        /// <summary>
        /// For "{:Warm:} #FF0000, 4, 12", Name is "Warm" and Color is "#FF0000, 4, 12". A line with
        /// only "{:Warm:}" still matches and yields an empty palette.
        /// </summary>
        private const string REGEX_PALETTECOULEUR = "{:(?<Name>\\w+):}\\s*(?<Color>(((#[0-9a-fA-F]{6})|(\\d{1,2}))\\s*(,\\s*)?)*)";

        protected PaletteCouleurListMaker() : base(Config.PaletteCouleurFile) { }

        protected override void ParseLine(int numline, string str)
        {
            Regex regexcouleur = new Regex(REGEX_PALETTECOULEUR);
            Match matchcouleur = regexcouleur.Match( str );
            if (matchcouleur.Success)
            {
                string name = matchcouleur.Groups["Name"].Value;
                string couleurs = matchcouleur.Groups["Color"].Value;

                string[] arr = couleurs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                string namelang = Lantelix.Translation.Trans.GetString(name);
                // When no translation is found, the raw name from the file is shown.
                if (namelang == null) namelang = name;

                PaletteCouleurDynamicData palette = new PaletteCouleurDynamicData(namelang);

                foreach (string c in arr)
                {
                    string trim = c.Trim();
                    if (trim.Length == 0)
                        continue;
                    if (trim[0] == '#')
                        palette.Add(new ColorIndex(System.Drawing.ColorTranslator.FromHtml(trim)));
                    else
                        palette.Add(new ColorIndex(int.Parse(trim)));
                }

                this.Add(palette);
            }
            else
            {
                if (Logger != null)
                    Logger.LogMessage(String.Format("Parse Error in <{0}>: line {1}", filename, numline));
            }
        }
    }
}
