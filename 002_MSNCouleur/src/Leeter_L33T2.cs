using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 4n. 7. 1337
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_L33T2 : Leeter_CaseSensitive
    {
        public Leeter_L33T2()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en char l33t comme ceci : 4n. 7. 1337
        /// </summary>
        protected override void InitConvTab()
        {
            // Case-sensitive: only the listed letters change, and each case needs its own entry.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "4");
                conv_tab.Add('c', "(");
                conv_tab.Add('e', "3");
                conv_tab.Add('g', "9");
                // Lowercase 'i' becomes an exclamation mark, while uppercase 'I' becomes 1.
                conv_tab.Add('i', "!");
                conv_tab.Add('l', "1");
                conv_tab.Add('o', "0");
                conv_tab.Add('s', "5");
                conv_tab.Add('t', "7");
                conv_tab.Add('z', "2");

                // Uppercase has fewer entries than lowercase; C, G, L and Z stay unchanged in
                // uppercase, and B is changed only in uppercase.
                conv_tab.Add('A', "4");
                conv_tab.Add('B', "8");
                conv_tab.Add('E', "3");
                conv_tab.Add('I', "1");
                conv_tab.Add('O', "0");
                conv_tab.Add('S', "5");
                conv_tab.Add('T', "7");
            }
        }
    }
}
