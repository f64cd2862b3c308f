using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Case-sensitive table covering all 26 lowercase and 26 uppercase letters, 52 keys in all,
    /// each mapped to one character, mostly Thai, Hebrew, Georgian or Greek.
    /// </summary>
    public class Leeter_Oriental : Leeter_CaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null, so later calls reuse the table; every key is
            // distinct, as Dictionary.Add requires.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('a', "ค");
                conv_tab.Add('b', "๒");
                conv_tab.Add('c', "ς");
                conv_tab.Add('d', "๔");
                conv_tab.Add('e', "є");
                conv_tab.Add('f', "Ŧ");
                conv_tab.Add('g', "ﻮ");
                conv_tab.Add('h', "ђ");
                conv_tab.Add('i', "เ");
                conv_tab.Add('j', "ן");
                conv_tab.Add('k', "к");
                // l, t and z map to themselves, so they read unchanged.
                conv_tab.Add('l', "l");
                conv_tab.Add('m', "๓");
                conv_tab.Add('n', "ภ");
                conv_tab.Add('o', "๏");
                conv_tab.Add('p', "ק");
                conv_tab.Add('q', "ợ");
                conv_tab.Add('r', "г");
                conv_tab.Add('s', "ร");
                conv_tab.Add('t', "t");
                conv_tab.Add('u', "ย");
                conv_tab.Add('v', "ש");
                conv_tab.Add('w', "ฬ");
                conv_tab.Add('x', "א");
                conv_tab.Add('y', "ץ");
                conv_tab.Add('z', "z");
                conv_tab.Add('A', "მ");
                conv_tab.Add('B', "ჩ");
                conv_tab.Add('C', "ე");
                conv_tab.Add('D', "ძ");
                conv_tab.Add('E', "პ");
                // F, H, L, W and Z map to their plain lowercase letters. After conversion F and f
                // still differ, but L and l give the same output, and so do Z and z.
                conv_tab.Add('F', "f");
                conv_tab.Add('G', "ც");
                conv_tab.Add('H', "h");
                conv_tab.Add('I', "ἶ");
                conv_tab.Add('J', "ქ");
                conv_tab.Add('K', "κ");
                conv_tab.Add('L', "l");
                conv_tab.Add('M', "ო");
                conv_tab.Add('N', "ῆ");
                conv_tab.Add('O', "ῶ");
                conv_tab.Add('P', "ρ");
                conv_tab.Add('Q', "გ");
                conv_tab.Add('R', "ན");
                conv_tab.Add('S', "ჰ");
                conv_tab.Add('T', "Γ");
                conv_tab.Add('U', "υ");
                conv_tab.Add('V', "ὗ");
                conv_tab.Add('W', "w");
                conv_tab.Add('X', "ჯ");
                conv_tab.Add('Y', "ყ");
                conv_tab.Add('Z', "z");
            }
        }
    }
}
