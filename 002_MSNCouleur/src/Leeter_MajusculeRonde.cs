/*
 * Builds a table that swaps a few letters for script-style Unicode letterlike symbols and maps
 * every other letter to itself. The class overrides only InitConvTab, filling the inherited
 * conv_tab once while it is null. Digits, spaces and punctuation have no key.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci :  ℬℰℱℋℒℳ
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_MajusculeRonde : Leeter_NoCaseSensitive
    {
        public Leeter_MajusculeRonde()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci :  ℬℰℱℋℒℳ
        /// </summary>
        protected override void InitConvTab()
        {
            // The null check means the table is built a single time, and later calls leave it as
            // it is.
            if (conv_tab == null)
            {
                /* http://unicodelookup.com/#lookup (Partie pas bas)*/
                conv_tab = new Dictionary<char, string>();
                // Every letter a-z and A-Z has a key, but most map to themselves. Among the
                // lowercase letters, only 'g', 'l' and 'o' change.
                conv_tab.Add('a', "a");
                conv_tab.Add('b', "b");
                conv_tab.Add('c', "c");
                conv_tab.Add('d', "d");
                conv_tab.Add('e', "e");
                conv_tab.Add('f', "f");
                // The changed values are single characters like all the others, so each letter is
                // still replaced one for one.
                conv_tab.Add('g', "ℊ");
                conv_tab.Add('h', "h");
                conv_tab.Add('i', "i");
                conv_tab.Add('j', "j");
                conv_tab.Add('k', "k");
                conv_tab.Add('l', "ℓ");
                conv_tab.Add('m', "m");
                conv_tab.Add('n', "n");
                conv_tab.Add('o', "ℴ");
                conv_tab.Add('p', "p");
                conv_tab.Add('q', "q");
                conv_tab.Add('r', "r");
                conv_tab.Add('s', "s");
                conv_tab.Add('t', "t");
                conv_tab.Add('u', "u");
                conv_tab.Add('v', "v");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "x");
                conv_tab.Add('y', "y");
                conv_tab.Add('z', "z");
                // Among the capitals, only B, E, F, H, I, L, M, R and X change; the other
                // seventeen map to themselves.
                conv_tab.Add('A', "A");
                conv_tab.Add('B', "ℬ");
                conv_tab.Add('C', "C");
                conv_tab.Add('D', "D");
                conv_tab.Add('E', "ℰ");
                conv_tab.Add('F', "ℱ");
                conv_tab.Add('G', "G");
                conv_tab.Add('H', "ℋ");
                conv_tab.Add('I', "ℑ");
                conv_tab.Add('J', "J");
                conv_tab.Add('K', "K");
                conv_tab.Add('L', "ℒ");
                conv_tab.Add('M', "ℳ");
                conv_tab.Add('N', "N");
                conv_tab.Add('O', "O");
                conv_tab.Add('P', "P");
                conv_tab.Add('Q', "Q");
                conv_tab.Add('R', "ℛ");
                conv_tab.Add('S', "S");
                conv_tab.Add('T', "T");
                conv_tab.Add('U', "U");
                conv_tab.Add('V', "V");
                conv_tab.Add('W', "W");
                // 'X' maps to ℵ, unlike the script forms used for the other changed capitals.
                conv_tab.Add('X', "ℵ");
                conv_tab.Add('Y', "Y");
                conv_tab.Add('Z', "Z");
            }
        }
    }
}
