/*
 * Builds a table of substitutions such as 4 for 'a', 3 for 'e' and 0 for 'o'. It covers every
 * lowercase letter, nine capitals and the digits 0 to 3. The class overrides only InitConvTab and
 * fills the inherited conv_tab once.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Hacker : Leeter_NoCaseSensitive
    {
        public Leeter_Hacker()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : ...
        /// </summary>
        protected override void InitConvTab()
        {
            // Builds the table only while conv_tab is null, so later calls keep the existing one.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Some lowercase letters keep their own form ('g', 'j', 'k', 'm', 'n', 'w', 'z').
                // Because 'c' becomes "k", 'c' and 'k' look the same afterwards.
                conv_tab.Add('a', "4");
                conv_tab.Add('b', "þ");
                conv_tab.Add('c', "k");
                conv_tab.Add('d', "Ð");
                conv_tab.Add('e', "3");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('g', "g");
                conv_tab.Add('h', "H");
                conv_tab.Add('i', "î");
                conv_tab.Add('j', "j");
                conv_tab.Add('k', "k");
                conv_tab.Add('l', "L");
                conv_tab.Add('m', "m");
                conv_tab.Add('n', "n");
                conv_tab.Add('o', "0");
                conv_tab.Add('p', "Þ");
                conv_tab.Add('q', "Q");
                conv_tab.Add('r', "®");
                conv_tab.Add('s', "§");
                // 't' expands to three characters and 'v' to two; these are the only
                // multi-character values in this table.
                conv_tab.Add('t', "¯|¯");
                conv_tab.Add('u', "û");
                conv_tab.Add('v', "\\/");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "¥");
                conv_tab.Add('z', "z");
                // Only nine capitals have keys: A, B, C, F, I, S, U, X and Z. Other capitals, such
                // as 'D' or 'E', have no entry here.
                conv_tab.Add('A', "4");
                conv_tab.Add('B', "ß");
                conv_tab.Add('C', "K");
                conv_tab.Add('F', "F");
                conv_tab.Add('I', "Î");
                conv_tab.Add('S', "$");
                conv_tab.Add('U', "Û");
                conv_tab.Add('X', "X");
                conv_tab.Add('Z', "Z");
                // Digits 0 to 3 become a degree sign and superscripts; the digits 4 to 9 have no
                // key.
                conv_tab.Add('0', "°");
                conv_tab.Add('1', "¹");
                conv_tab.Add('2', "²");
                conv_tab.Add('3', "³");
            }
        }
    }
}
