using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table with 22 lowercase and 10 uppercase letters, each mapped to one
    /// look-alike character; j, l, u and z, and most capitals, have no entry.
    /// </summary>
    public class Leeter_Egyptien : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Filled only while conv_tab is null, so later calls reuse the existing table; a
            // repeated key would make Dictionary.Add throw.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "α");
                conv_tab.Add('b', "β");
                // c and h map to themselves, so they look unchanged while still having an entry.
                conv_tab.Add('c', "c");
                conv_tab.Add('d', "δ");
                conv_tab.Add('e', "ε");
                conv_tab.Add('f', "Ŧ");
                conv_tab.Add('g', "ĝ");
                conv_tab.Add('h', "h");
                conv_tab.Add('i', "ι");
                conv_tab.Add('k', "κ");
                conv_tab.Add('m', "ʍ");
                conv_tab.Add('n', "π");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "ρ");
                conv_tab.Add('q', "φ");
                conv_tab.Add('r', "Ʀ");
                // s maps to the plain ASCII dollar sign.
                conv_tab.Add('s', "$");
                conv_tab.Add('t', "†");
                conv_tab.Add('v', "υ");
                conv_tab.Add('w', "ω");
                conv_tab.Add('x', "χ");
                conv_tab.Add('y', "ψ");
                conv_tab.Add('A', "Λ");
                conv_tab.Add('C', "ᄃ");
                conv_tab.Add('E', "Σ");
                conv_tab.Add('L', "ᄂ");
                conv_tab.Add('N', "П");
                conv_tab.Add('O', "Ө");
                conv_tab.Add('R', "Я");
                conv_tab.Add('S', "Ƨ");
                conv_tab.Add('U', "Ц");
                conv_tab.Add('W', "Щ");
            }
        }
    }
}
