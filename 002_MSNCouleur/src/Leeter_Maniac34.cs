using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table with 13 lowercase and 20 uppercase letters mapped to look-alike
    /// characters; keys not listed have no entry here.
    /// </summary>
    public class Leeter_Maniac34 : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built once, while conv_tab is null; each key appears once, as Dictionary.Add
            // requires.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "å");
                conv_tab.Add('b', "ß");
                conv_tab.Add('c', "ç");
                conv_tab.Add('e', "ë");
                conv_tab.Add('f', "ƒ");
                // i and y both give ¥, so the two cannot be told apart after conversion.
                conv_tab.Add('i', "¥");
                conv_tab.Add('o', "ø");
                conv_tab.Add('p', "Þ");
                conv_tab.Add('r', "®");
                conv_tab.Add('s', "§");
                conv_tab.Add('u', "ü");
                conv_tab.Add('x', "×");
                conv_tab.Add('y', "¥");
                conv_tab.Add('A', "Δ");
                // B is the only entry with a two-character value, so it yields two characters
                // where every other entry yields one.
                conv_tab.Add('B', "ßƇ");
                conv_tab.Add('C', "Ƈ");
                conv_tab.Add('D', "Ð");
                conv_tab.Add('E', "Ξ");
                conv_tab.Add('F', "∱");
                conv_tab.Add('G', "Ǥ");
                conv_tab.Add('H', "Ҥ");
                conv_tab.Add('K', "Қ");
                conv_tab.Add('L', "Ŀ");
                conv_tab.Add('N', "И");
                conv_tab.Add('O', "Ⓞ");
                conv_tab.Add('R', "Я");
                // S becomes the digit 5.
                conv_tab.Add('S', "5");
                conv_tab.Add('T', "Ŧ");
                conv_tab.Add('V', "√");
                conv_tab.Add('W', "Ш");
                conv_tab.Add('X', "Ӿ");
                conv_tab.Add('Y', "Ϥ");
                conv_tab.Add('Z', "ẕ");

            }
        }
    }
}
