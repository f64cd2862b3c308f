using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table mapping 12 lowercase and 8 uppercase letters to single look-alike
    /// characters; letters without an entry, such as c or B, have no mapping here.
    /// </summary>
    public class Leeter_Design : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null; each key must be distinct, or Dictionary.Add
            // throws.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "α");
                conv_tab.Add('b', "в");
                conv_tab.Add('f', "ғ");
                conv_tab.Add('g', "ɢ");
                conv_tab.Add('h', "н");
                conv_tab.Add('i', "ι");
                conv_tab.Add('k', "ĸ");
                conv_tab.Add('m', "м");
                conv_tab.Add('n', "ɴ");
                conv_tab.Add('r', "ʀ");
                conv_tab.Add('t', "т");
                conv_tab.Add('u', "υ");
                conv_tab.Add('A', "Λ");
                conv_tab.Add('E', "Σ");
                conv_tab.Add('H', "Ή");
                conv_tab.Add('L', "Ł");
                conv_tab.Add('R', "Я");
                conv_tab.Add('U', "Ц");
                conv_tab.Add('W', "Ш");
                conv_tab.Add('Y', "Ϋ");
            }
        }
    }
}
