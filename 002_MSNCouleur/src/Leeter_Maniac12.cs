using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table covering 23 lowercase letters (no g, j or k) and 24 uppercase letters
    /// (no F or Q), each mapped to one look-alike character.
    /// </summary>
    public class Leeter_Maniac12 : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null, so repeated InitConvTab calls keep the existing
            // table; each key may be added only once.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "Д");
                conv_tab.Add('b', "þ");
                conv_tab.Add('c', "¢");
                conv_tab.Add('d', "Ð");
                // e becomes the digit 3.
                conv_tab.Add('e', "3");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('h', "ђ");
                conv_tab.Add('i', "î");
                conv_tab.Add('l', "ℓ");
                conv_tab.Add('m', "м");
                conv_tab.Add('n', "₪");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "Þ");
                // q maps to an uppercase Q and w maps to itself, so both stay plain ASCII.
                conv_tab.Add('q', "Q");
                conv_tab.Add('r', "Я");
                conv_tab.Add('s', "§");
                conv_tab.Add('t', "†");
                conv_tab.Add('u', "û");
                conv_tab.Add('v', "√");
                conv_tab.Add('w', "w");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "¥");
                conv_tab.Add('z', "ž");
                // Many capitals share the output of their lowercase pair: D and d both give Ð, and
                // L and l both give ℓ. G and K map to lowercase g and k.
                conv_tab.Add('A', "ä");
                conv_tab.Add('B', "ß");
                conv_tab.Add('C', "ç");
                conv_tab.Add('D', "Ð");
                conv_tab.Add('E', "ع");
                conv_tab.Add('G', "g");
                conv_tab.Add('H', "ђ");
                conv_tab.Add('I', "¡");
                conv_tab.Add('J', "ʖ");
                conv_tab.Add('K', "k");
                conv_tab.Add('L', "ℓ");
                conv_tab.Add('M', "м");
                conv_tab.Add('N', "₪");
                conv_tab.Add('O', "٥");
                conv_tab.Add('P', "Þ");
                conv_tab.Add('R', "я");
                conv_tab.Add('S', "§");
                conv_tab.Add('T', "т");
                conv_tab.Add('U', "µ");
                conv_tab.Add('V', "√");
                conv_tab.Add('W', "Ш");
                conv_tab.Add('X', "Ҳ");
                conv_tab.Add('Y', "γ");
                conv_tab.Add('Z', "ž");

            }
        }
    }
}
