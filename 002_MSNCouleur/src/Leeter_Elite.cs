/*
 * Builds a table that swaps some letters for Latin-1 look-alikes such as å, ß, ø and ®, and maps
 * the rest to themselves. The class overrides only InitConvTab and fills the inherited conv_tab.
 * Every key's value is a single character.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Elite : Leeter_NoCaseSensitive
    {
        public Leeter_Elite()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : ...
        /// </summary>
        protected override void InitConvTab()
        {
            // The table is created only while conv_tab is null. A second call keeps the existing
            // entries, so Dictionary.Add never meets a key twice.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "å");
                conv_tab.Add('b', "ß");
                conv_tab.Add('c', "ç");
                // Many letters map to themselves (for example 'd', 'g', 'h' and 'j'). Every letter
                // a-z and A-Z has a key, but only some of them change.
                conv_tab.Add('d', "d");
                conv_tab.Add('e', "ë");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('g', "g");
                conv_tab.Add('h', "h");
                // 'i' and 'y' both give "¥", 'b' and 'B' both give "ß", and 'r' and 'R' both give
                // "®". Because of these shared values, converted text cannot be turned back letter
                // for letter.
                conv_tab.Add('i', "¥");
                conv_tab.Add('j', "j");
                conv_tab.Add('k', "k");
                conv_tab.Add('l', "l");
                conv_tab.Add('m', "m");
                conv_tab.Add('n', "n");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "Þ");
                conv_tab.Add('q', "q");
                conv_tab.Add('r', "®");
                conv_tab.Add('s', "§");
                conv_tab.Add('t', "t");
                conv_tab.Add('u', "ü");
                conv_tab.Add('v', "v");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "¥");
                conv_tab.Add('z', "z");
                // Capitals have their own entries. 'E' becomes the euro sign and 'S' the dollar
                // sign, while F, G, H, J, K, L, M, N, Q, T, V, W, X and Z stay as they are.
                conv_tab.Add('A', "Ã");
                conv_tab.Add('B', "ß");
                conv_tab.Add('C', "©");
                conv_tab.Add('D', "Ð");
                conv_tab.Add('E', "€");
                conv_tab.Add('F', "F");
                conv_tab.Add('G', "G");
                conv_tab.Add('H', "H");
                conv_tab.Add('I', "Î");
                conv_tab.Add('J', "J");
                conv_tab.Add('K', "K");
                conv_tab.Add('L', "L");
                conv_tab.Add('M', "M");
                conv_tab.Add('N', "N");
                conv_tab.Add('O', "Ø");
                conv_tab.Add('P', "Þ");
                conv_tab.Add('Q', "Q");
                conv_tab.Add('R', "®");
                conv_tab.Add('S', "$");
                conv_tab.Add('T', "T");
                conv_tab.Add('U', "Ù");
                conv_tab.Add('V', "V");
                conv_tab.Add('W', "W");
                conv_tab.Add('X', "X");
                conv_tab.Add('Y', "ÿ");
                conv_tab.Add('Z', "Z");
            }
        }
    }
}
