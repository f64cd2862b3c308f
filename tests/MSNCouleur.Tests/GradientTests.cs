/*
 * Checks SF_Dégradé, which splits the nickname into colour segments between two styles. The window
 * tests check that picked colours reach the ends of the gradient, that a background applies, and
 * that the segment counter label follows NbColor and the no-limit option. The direct tests check
 * that the segment count stays within MaxLen, follows NbColor, and grows to one per character
 * without a limit. A last check confirms that middle segments get interpolated custom colours.
 */
using System.Linq;
using System.Windows.Forms;
using MSN_Couleur;
using Xunit;

namespace MSNCouleur.Tests
{
    public class GradientTests
    {
        public GradientTests()
        {
            // xUnit creates a new instance per test, so this runs before each one.
            Gui.Run(() => { });
        }

        /// <summary>
        /// Any colour below -1 becomes the default colour. Update runs last, after Enabled is set,
        /// so Formatted and LastNbColor are filled in.
        /// </summary>
        static SF_Dégradé Gradient(string pseudo, int front1, int front2)
        {
            SF_Dégradé sf = new SF_Dégradé();
            sf.Leet = Leeter.ListLeeter[0];
            sf.Decoration = new DecorationColor();
            sf.Suffixe = new StyledText();
            sf.Pseudo = pseudo;
            sf.Color1 = new StyledText(front1 < -1 ? ColorIndex.Default : new ColorIndex(front1), ColorIndex.Default);
            sf.Color2 = new StyledText(front2 < -1 ? ColorIndex.Default : new ColorIndex(front2), ColorIndex.Default);
            sf.Enabled = true;
            sf.Update();
            return sf;
        }

        /// <summary>
        /// Gives the distinct front colours in order of appearance, so its length is the number of
        /// colour segments.
        /// </summary>
        static int[] Fronts(FormattedText text)
        {
            return text.Select(c => c.Style.Front.Color.ToArgb()).Distinct().ToArray();
        }

        [Fact]
        public void PickedColoursGiveAGradient()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bonjour");
                Window.ShowTab(frm, "tabDegrade");
                Window.PickColor(frm, "colDegradeTexte1", 4);
                Window.PickColor(frm, "colDegradeTexte2", 2);
                Assert.StartsWith("·$4B", Window.Code(frm));
                Assert.EndsWith("·$2r·0", Window.Code(frm));
                // The window's code must equal a direct SF_Dégradé conversion with the same
                // nickname and colours.
                Assert.Equal(CCG_MSN.Inst.Convert(Gradient("Bonjour", 4, 2).Formatted), Window.Code(frm));
                Assert.Equal(Gradient("Bonjour", 4, 2).LastNbColor.ToString(), Window.Get<Label>(frm, "lblLastNbColor").Text);

                Window.PickColor(frm, "colDegradeFond1", 8);
                // Background 8 goes into the first segment's code together with front 4.
                Assert.StartsWith("·$4,8B", Window.Code(frm));

                Window.Get<CheckBox>(frm, "chknbcolor").Checked = true;
                Window.Get<NumericUpDown>(frm, "numNbColor").Value = 2;
                // With two colours, the seven letters of "Bonjour" split into four and three.
                Assert.Equal("·$4,8Bonj·$2our·0", Window.Code(frm));
                Assert.Equal("2", Window.Get<Label>(frm, "lblLastNbColor").Text);

                Window.Get<CheckBox>(frm, "chkNoLimit").Checked = true;
                // With no limit, the label shows -1 instead of a segment count.
                Assert.Equal("-1", Window.Get<Label>(frm, "lblLastNbColor").Text);

                Window.PickColor(frm, "colDegradeTexte1", ColorIndex.COLOR_DEFAULT);
                // When the first colour is default, the whole word takes colour 2 and background 8
                // as a single segment.
                Assert.Equal("·$2,8Bonjour·0", Window.Code(frm));
            });
        }

        [Fact]
        public void ColourGridShowsWhatIsSelected()
        {
            Gui.Run(() =>
            {
                using (FrmSelectColor dlg = new FrmSelectColor())
                {
                    dlg.Show();
                    Gui.Pump();
                    CtrlSelectColor grid = Window.Get<CtrlSelectColor>(dlg, "ctrlSelectColor1");
                    PictureBox choose = Window.Get<PictureBox>(grid, "pictChooseColor");
                    Assert.Equal(1, Window.Answer(DialogResult.Cancel, () => Window.Raise(grid, "pictureBox_MouseDown", choose, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))));
                    Assert.Equal(BorderStyle.None, choose.BorderStyle);

                    grid.Enabled = false;
                    Assert.Equal(Window.Get<PictureBox>(grid, "pictSelectColor").Bounds, Window.Get<PictureBox>(grid, "pictDisabled").Bounds);
                }
            });
        }

        [Fact]
        public void SegmentCountFollowsMaxLenAndNbColor()
        {
            SF_Dégradé sf = Gradient("abcdefghijklmnop", 4, 2);
            int wide = sf.LastNbColor;
            // The default MaxLen keeps the MSN code at 128 or fewer characters, and a smaller
            // MaxLen lowers the segment count.
            Assert.True(CCG_MSN.Inst.Convert(sf.Formatted).Length <= 128);
            sf.MaxLen = 60;
            Assert.True(CCG_MSN.Inst.Convert(sf.Formatted).Length <= 60);
            Assert.True(sf.LastNbColor < wide);
            Assert.Equal(sf.LastNbColor, Fronts(sf.Formatted).Length);

            sf.NbColor = 3;
            sf.EnableNbColor = true;
            // EnableNbColor gives exactly NbColor segments.
            Assert.Equal(3, Fronts(sf.Formatted).Length);

            sf.EnableNoMaxLen = true;
            Assert.Equal(-1, sf.LastNbColor);
            // With no maximum length, each of the 16 letters gets its own colour.
            Assert.Equal(16, Fronts(sf.Formatted).Length);

            // A default start colour gives one colour across the whole text.
            Assert.Single(Fronts(Gradient("abcdef", ColorIndex.COLOR_DEFAULT, 4).Formatted));
        }

        [Fact]
        public void MiddleSegmentsAreInterpolated()
        {
            // Segment 1 of 3 between colour indexes 0 and 1 has red 128 and the custom index. It
            // keeps the default background when both backgrounds are default.
            StyledText middle = new SF_Dégradé().getColorIndex(1, 3, new ColorIndex(0), new ColorIndex(1), ColorIndex.Default, ColorIndex.Default);
            Assert.Equal(128, middle.Front.Color.R);
            Assert.Equal(ColorIndex.COLOR_PERSO, middle.Front.Index);
            Assert.True(middle.Back.isDefault);
        }
    }
}
