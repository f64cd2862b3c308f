using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table covering all 52 ASCII letters, each mapped to one decorated look-alike
    /// character.
    /// </summary>
    public class Leeter_Style : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Filled only while conv_tab is null, so repeated InitConvTab calls keep the first
            // table; a duplicate key would make Dictionary.Add throw.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "ą");
                conv_tab.Add('b', "ɓ");
                conv_tab.Add('c', "ƈ");
                conv_tab.Add('d', "đ");
                conv_tab.Add('e', "ε");
                // f maps to ∱, a symbol rather than a letter.
                conv_tab.Add('f', "∱");
                conv_tab.Add('g', "ɠ");
                conv_tab.Add('h', "ɧ");
                conv_tab.Add('i', "ï");
                conv_tab.Add('j', "ʆ");
                conv_tab.Add('k', "ҡ");
                conv_tab.Add('l', "ℓ");
                conv_tab.Add('m', "ɱ");
                conv_tab.Add('n', "ŋ");
                conv_tab.Add('o', "σ");
                conv_tab.Add('p', "þ");
                conv_tab.Add('q', "ҩ");
                conv_tab.Add('r', "ŗ");
                conv_tab.Add('s', "ş");
                conv_tab.Add('t', "ŧ");
                conv_tab.Add('u', "ų");
                conv_tab.Add('v', "√");
                conv_tab.Add('w', "щ");
                conv_tab.Add('x', "х");
                conv_tab.Add('y', "γ");
                conv_tab.Add('z', "ẕ");
                conv_tab.Add('A', "Â");
                conv_tab.Add('B', "ß");
                conv_tab.Add('C', "Ĉ");
                conv_tab.Add('D', "Ð");
                conv_tab.Add('E', "Є");
                // F and T both give Ŧ, so they cannot be told apart after conversion.
                conv_tab.Add('F', "Ŧ");
                conv_tab.Add('G', "Ǥ");
                conv_tab.Add('H', "Ħ");
                conv_tab.Add('I', "Ī");
                conv_tab.Add('J', "ʖ");
                conv_tab.Add('K', "Қ");
                conv_tab.Add('L', "Ŀ");
                conv_tab.Add('M', "П");
                conv_tab.Add('N', "И");
                conv_tab.Add('O', "Ø");
                // P, R, V and X map to themselves, so these capitals stay plain ASCII.
                conv_tab.Add('P', "P");
                conv_tab.Add('Q', "Ҩ");
                conv_tab.Add('R', "R");
                // S becomes the dollar sign.
                conv_tab.Add('S', "$");
                conv_tab.Add('T', "Ŧ");
                conv_tab.Add('U', "Ц");
                conv_tab.Add('V', "V");
                conv_tab.Add('W', "Щ");
                conv_tab.Add('X', "X");
                conv_tab.Add('Y', "￥");
                conv_tab.Add('Z', "Ẕ");


            }
        }
    }
}
