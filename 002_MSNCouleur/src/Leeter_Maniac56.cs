using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table with 17 lowercase letters and 24 uppercase letters (no H or M), each
    /// mapped to a single character; letters outside the table have no entry.
    /// </summary>
    public class Leeter_Maniac56 : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null, so later calls keep the first table; a repeated
            // key would make Dictionary.Add throw.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "â");
                conv_tab.Add('b', "ɓ");
                conv_tab.Add('c', "¢");
                conv_tab.Add('d', "Ð");
                conv_tab.Add('e', "ê");
                conv_tab.Add('h', "ɦ");
                conv_tab.Add('i', "¡");
                // k and t map to their plain uppercase forms, K and T.
                conv_tab.Add('k', "K");
                // l shares £ with E, and c shares ¢ with C, so those pairs give the same output.
                conv_tab.Add('l', "£");
                conv_tab.Add('m', "ɱ");
                conv_tab.Add('n', "ñ");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "Þ");
                conv_tab.Add('s', "§");
                conv_tab.Add('t', "T");
                conv_tab.Add('u', "µ");
                conv_tab.Add('x', "¤");
                conv_tab.Add('A', "Λ");
                conv_tab.Add('B', "ß");
                conv_tab.Add('C', "¢");
                conv_tab.Add('D', "Ɗ");
                conv_tab.Add('E', "£");
                conv_tab.Add('F', "ƒ");
                conv_tab.Add('G', "ɢ");
                conv_tab.Add('I', "ĩ");
                conv_tab.Add('J', "ʝ");
                conv_tab.Add('K', "Қ");
                conv_tab.Add('L', "Ł");
                conv_tab.Add('N', "ה");
                // O becomes the digit 0.
                conv_tab.Add('O', "0");
                conv_tab.Add('P', "Ṗ");
                conv_tab.Add('Q', "Ҩ");
                conv_tab.Add('R', "Ŕ");
                conv_tab.Add('S', "Ş");
                conv_tab.Add('T', "Ŧ");
                conv_tab.Add('U', "Ū");
                conv_tab.Add('V', "Ɣ");
                conv_tab.Add('W', "ω");
                conv_tab.Add('X', "χ");
                conv_tab.Add('Y', "¥");
                conv_tab.Add('Z', "Ẑ");



            }
        }
    }
}
