using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Leeter_NoCaseSensitive table that maps every ASCII letter and digit to an empty string, so a
    /// letter or digit looked up here yields no characters. Spaces, punctuation and every other
    /// character have no entry.
    /// </summary>
    public class Leeter_Vide : Leeter_NoCaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null, so later calls keep the first table.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                // The 26 lowercase letters come first; each Add must insert a distinct key, since
                // Dictionary.Add throws on a repeat.
                conv_tab.Add('a', "");
                conv_tab.Add('b', "");
                conv_tab.Add('c', "");
                conv_tab.Add('d', "");
                conv_tab.Add('e', "");
                conv_tab.Add('f', "");
                conv_tab.Add('g', "");
                conv_tab.Add('h', "");
                conv_tab.Add('i', "");
                conv_tab.Add('j', "");
                conv_tab.Add('k', "");
                conv_tab.Add('l', "");
                conv_tab.Add('m', "");
                conv_tab.Add('n', "");
                conv_tab.Add('o', "");
                conv_tab.Add('p', "");
                conv_tab.Add('q', "");
                conv_tab.Add('r', "");
                conv_tab.Add('s', "");
                conv_tab.Add('t', "");
                conv_tab.Add('u', "");
                conv_tab.Add('v', "");
                conv_tab.Add('w', "");
                conv_tab.Add('x', "");
                conv_tab.Add('y', "");
                conv_tab.Add('z', "");
                // The 26 uppercase letters are listed separately, because a and A are distinct
                // char keys under the default comparer.
                conv_tab.Add('A', "");
                conv_tab.Add('B', "");
                conv_tab.Add('C', "");
                conv_tab.Add('D', "");
                conv_tab.Add('E', "");
                conv_tab.Add('F', "");
                conv_tab.Add('G', "");
                conv_tab.Add('H', "");
                conv_tab.Add('I', "");
                conv_tab.Add('J', "");
                conv_tab.Add('K', "");
                conv_tab.Add('L', "");
                conv_tab.Add('M', "");
                conv_tab.Add('N', "");
                conv_tab.Add('O', "");
                conv_tab.Add('P', "");
                conv_tab.Add('Q', "");
                conv_tab.Add('R', "");
                conv_tab.Add('S', "");
                conv_tab.Add('T', "");
                conv_tab.Add('U', "");
                conv_tab.Add('V', "");
                conv_tab.Add('W', "");
                conv_tab.Add('X', "");
                conv_tab.Add('Y', "");
                conv_tab.Add('Z', "");
                // The ten digits complete the 62 keys. For the input Ab1, each character finds an
                // entry whose value is empty, so each one yields no characters.
                conv_tab.Add('0', "");
                conv_tab.Add('1', "");
                conv_tab.Add('2', "");
                conv_tab.Add('3', "");
                conv_tab.Add('4', "");
                conv_tab.Add('5', "");
                conv_tab.Add('6', "");
                conv_tab.Add('7', "");
                conv_tab.Add('8', "");
                conv_tab.Add('9', "");

            }
        }
    }
}
