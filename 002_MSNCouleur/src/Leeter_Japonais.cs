using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Leeter_NoCaseSensitive table keyed by the 26 uppercase letters A to Z, each mapped to one
    /// character taken from kana, CJK and other scripts.
    /// </summary>
    public class Leeter_Japonais : Leeter_NoCaseSensitive
    {
        protected override void InitConvTab()
        {
            // Built only while conv_tab is null; no lowercase keys are added, and since
            // Dictionary.Add throws on a repeated key, each letter appears once.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('A', "ﾑ");
                conv_tab.Add('B', "乃");
                conv_tab.Add('C', "ㄈ");
                conv_tab.Add('D', "の");
                conv_tab.Add('E', "乇");
                conv_tab.Add('F', "ｷ");
                conv_tab.Add('G', "Ǥ");
                conv_tab.Add('H', "け");
                conv_tab.Add('I', "ﾉ");
                conv_tab.Add('J', "ﾌ");
                conv_tab.Add('K', "Ҝ");
                conv_tab.Add('L', "し");
                conv_tab.Add('M', "ﾶ");
                conv_tab.Add('N', "刀");
                conv_tab.Add('O', "Ѻ");
                conv_tab.Add('P', "ㄕ");
                conv_tab.Add('Q', "Ҩ");
                conv_tab.Add('R', "尺");
                conv_tab.Add('S', "ら");
                conv_tab.Add('T', "ｲ");
                conv_tab.Add('U', "Ų");
                conv_tab.Add('V', "√");
                conv_tab.Add('W', "￦");
                conv_tab.Add('X', "ﾒ");
                conv_tab.Add('Y', "ㄚ");
                conv_tab.Add('Z', "乙");
            }
        }
    }
}
