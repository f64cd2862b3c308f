/*
 * Maps each ASCII letter to a short string of CJK characters, box-drawing signs and brackets that
 * together sketch the letter's shape. The class overrides only InitConvTab, filling the inherited
 * conv_tab, and defines no conversion of its own. Digits, spaces and punctuation get no key.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Chinois : Leeter_NoCaseSensitive
    {
        public Leeter_Chinois()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : 
        /// </summary>
        protected override void InitConvTab()
        {
            // Builds the table once, while conv_tab is null. A second call leaves the existing
            // entries in place, which also keeps Dictionary.Add from throwing on a repeated key.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Most values are two or more characters long, so converted text grows. For
                // example, "hi" becomes "├┤][", four characters from two.
                conv_tab.Add('a', "千干");
                conv_tab.Add('b', "]ヨ");
                conv_tab.Add('c', "]二");
                conv_tab.Add('d', "]〕");
                conv_tab.Add('e', "]ミ");
                conv_tab.Add('f', "干");
                conv_tab.Add('g', "巳");
                conv_tab.Add('h', "├┤");
                conv_tab.Add('i', "][");
                conv_tab.Add('j', "_]");
                conv_tab.Add('k', "]ζ");
                conv_tab.Add('l', "乚");
                // The doubled backslash is a C# escape, so this value holds four characters: ], \,
                // / and [.
                conv_tab.Add('m', "]\\/[");
                conv_tab.Add('n', "]乀|");
                conv_tab.Add('o', "「」");
                conv_tab.Add('p', "]╰╯");
                conv_tab.Add('q', "「,」");
                conv_tab.Add('r', "]己");
                conv_tab.Add('s', "∬");
                conv_tab.Add('t', "兀");
                conv_tab.Add('u', "凵");
                conv_tab.Add('v', "╲╱");
                conv_tab.Add('w', "╲╳╱");
                conv_tab.Add('x', "爻");
                conv_tab.Add('y', "╰╱");
                conv_tab.Add('z', "¯ㄥ");
                // Ten capitals (A, I, K, S, T, V, W, X, Y and Z) reuse the exact value of their
                // lowercase letter, so case cannot be told apart for those letters after
                // conversion.
                conv_tab.Add('A', "千干");
                conv_tab.Add('B', "]曰");
                conv_tab.Add('C', "]匸");
                conv_tab.Add('D', "]|〕");
                conv_tab.Add('E', "]|ミ");
                conv_tab.Add('F', "|干");
                conv_tab.Add('G', "|巳");
                conv_tab.Add('H', "╬╬");
                conv_tab.Add('I', "][");
                conv_tab.Add('J', "_]|");
                conv_tab.Add('K', "]ζ");
                conv_tab.Add('L', "|乚");
                // 'M' yields six characters, ], |, \, /, | and [, which is the longest value in
                // this table.
                conv_tab.Add('M', "]|\\/|[");
                conv_tab.Add('N', "]|乀|");
                conv_tab.Add('O', "「☐」");
                conv_tab.Add('P', "||╰╯");
                conv_tab.Add('Q', "|「,|");
                conv_tab.Add('R', "]包");
                conv_tab.Add('S', "∬");
                conv_tab.Add('T', "兀");
                conv_tab.Add('U', "|凵");
                conv_tab.Add('V', "╲╱");
                conv_tab.Add('W', "╲╳╱");
                conv_tab.Add('X', "爻");
                conv_tab.Add('Y', "╰╱");
                conv_tab.Add('Z', "¯ㄥ");
            }
        }
    }
}
