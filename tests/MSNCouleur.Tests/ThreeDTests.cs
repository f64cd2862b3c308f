/*
 * Checks the 3D style, which frames each letter with left, middle and right characters in their
 * own colours. Framed builds an SF_3D from a colour preset and a character preset, so the window's
 * output can be compared with a direct conversion of the same presets. The second test checks how
 * UnikStyle and UnikBack carry the letter's bold and background to the frame.
 */
using System.Windows.Forms;
using MSN_Couleur;
using Xunit;

namespace MSNCouleur.Tests
{
    public class ThreeDTests
    {
        public ThreeDTests()
        {
            Gui.Run(() => { });
        }

        /// <summary>
        /// Copies every field of both presets; the test that unchecks chk3DUnikFond overrides
        /// UnikBack afterwards.
        /// </summary>
        static SF_3D Framed(string pseudo, Defined3D colors, Defined3DChar chars)
        {
            SF_3D sf = new SF_3D();
            sf.Leet = Leeter.ListLeeter[0];
            sf.Decoration = new DecorationColor();
            sf.Suffixe = new StyledText();
            sf.Pseudo = pseudo;
            sf.UnikStyle = colors.UnikStyle;
            sf.UnikBack = colors.UnikBack;
            sf.ColorLeft = colors.ColorLeft;
            sf.ColorMiddle = colors.ColorMiddle;
            sf.ColorRight = colors.ColorRight;
            sf.ColorText = colors.ColorText;
            sf.CharLeft = chars.CharLeft;
            sf.CharMiddle = chars.CharMiddle;
            sf.CharRight = chars.CharRight;
            sf.Enabled = true;
            return sf;
        }

        [Fact]
        public void PresetsFrameTheLetters()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "ab");
                Window.ShowTab(frm, "tab3D");
                Assert.Equal("·$0,20「·$13a·$47」·$0「·$13b·$47」·0", Window.Code(frm));
                Window.Choose(frm, "cbo3DColor", 3);
                // Presets 3 and 11 are picked by index, and the expected code is built from the
                // same two list entries.
                Window.Choose(frm, "cbo3DChar", 11);
                Assert.Equal(CCG_MSN.Inst.Convert(Framed("ab", Defined3D.lst3D[3], Defined3DChar.lst3D[11]).Formatted), Window.Code(frm));
                Assert.Contains("╱", Window.Code(frm));
                Assert.Contains("╳", Window.Code(frm));
                Assert.Equal("╳", Window.Get<TextBox>(frm, "txt3DMilieu").Text);
                Assert.StartsWith("·$0,19╱·$4a·$55╲", Window.Code(frm));

                string united = Window.Code(frm);
                Window.Get<CheckBox>(frm, "chk3DUnikFond").Checked = false;
                Gui.Pump();
                SF_3D expected = Framed("ab", Defined3D.lst3D[3], Defined3DChar.lst3D[11]);
                // Unchecking chk3DUnikFond must match the presets with only UnikBack turned off.
                expected.UnikBack = false;
                Assert.Equal(CCG_MSN.Inst.Convert(expected.Formatted), Window.Code(frm));
                Assert.NotEqual(united, Window.Code(frm));
            });
        }

        [Fact]
        public void UnikStyleAndUnikBackCarryTheLetterStyleToTheFrame()
        {
            Gui.Run(() =>
            {
                StyledText text = new StyledText(new ColorIndex(4), new ColorIndex(8)) { Gras = true };
                Defined3D preset = new Defined3D("test", true, true, true,
                    new StyledText(new ColorIndex(2), new ColorIndex(3)), new StyledText(new ColorIndex(2), new ColorIndex(3)),
                    new StyledText(new ColorIndex(2), new ColorIndex(3)), text, new StyledText());
                SF_3D sf = Framed("a", preset, Defined3DChar.lst3D[1]);
                // With both flags on, the frame takes the letter's background 8 and bold opens the
                // whole code once.
                Assert.Equal("·#·$2,8(·$4a·$2)·0", CCG_MSN.Inst.Convert(sf.Formatted));
                sf.UnikBack = false;
                // With UnikBack off, the frame keeps its own background 3 and the letter carries
                // 4,8.
                Assert.Equal("·#·$2,3(·$4,8a·$2,3)·0", CCG_MSN.Inst.Convert(sf.Formatted));
                sf.UnikStyle = false;
                // With UnikStyle off as well, the frame no longer gets bold; bold wraps only the
                // letter.
                Assert.Equal("·$2,3(·#·$4,8a·#·$2,3)·0", CCG_MSN.Inst.Convert(sf.Formatted));
            });
        }
    }
}
