/*
 * Checks the multicolour style: how palettes, colour orders and alternation modes spread colours
 * over the nickname. The checks run first through the window's multicolour tab, then directly on
 * SFMultiColor and the order classes. Expected results are code strings or colour indexes read
 * from the palettes.
 */
using System.Linq;
using System.Windows.Forms;
using Lantelix.Translation;
using MSN_Couleur;
using Xunit;

namespace MSNCouleur.Tests
{
    public class MultiColorTests
    {
        public MultiColorTests()
        {
            // xUnit creates a new instance for each test, so this empty Gui.Run happens before
            // every test in the class.
            Gui.Run(() => { });
        }

        [Fact]
        public void PalettesOrdersAndAlternationsColourTheNickname()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bon jour");
                Window.ShowTab(frm, "tabMulti");
                // Default settings colour letter by letter. The blank gets no code of its own and
                // is written after n, so j takes the next index.
                Assert.Equal("·$4B·$7o·$8n ·$9j·$10o·$11u·$12r·0", Window.Code(frm));
                Window.Choose(frm, "cboOrdre", 1);
                // Order 1 walks the palette downwards, so the same letters get descending indexes.
                Assert.Equal("·$14B·$13o·$12n ·$11j·$10o·$9u·$8r·0", Window.Code(frm));
                Window.Choose(frm, "cboOrdre", 0);
                Window.Choose(frm, "cboAlternColor", 1);
                // Alternation 1 colours per word, and the blank opens the second word's run.
                Assert.Equal("·$4Bon·$7 jour·0", Window.Code(frm));
                Window.Choose(frm, "cboPalette", 1);
                Assert.Equal("·$17Bon·$18 jour·0", Window.Code(frm));

                ComboBox palettes = Window.Get<ComboBox>(frm, "cboPalette");
                // The last palette entry leaves the nickname plain, so colours are added by hand
                // next.
                Window.Choose(frm, "cboPalette", palettes.Items.Count - 1);
                Assert.Equal("Bon jour", Window.Code(frm));
                Window.Choose(frm, "cboAlternColor", 2);
                Window.PickColor(frm, "colMultiAdd", 4);
                Window.Click(frm, "butMultiAdd");
                Window.PickColor(frm, "colMultiAdd", 9);
                Window.Click(frm, "butMultiAdd");
                // With alternation 2 the blank stays with the first word, unlike alternation 1
                // above.
                Assert.Equal("·$4Bon ·$9jour·0", Window.Code(frm));

                Window.Get<ListBox>(frm, "lstMultiColor").SelectedIndex = 0;
                Window.Click(frm, "butMultiRemove");
                Assert.Single(Window.Get<ListBox>(frm, "lstMultiColor").Items);
                Window.PickColor(frm, "colMultiFond", 1);
                // Removing the first of the two colours leaves 9, and the background picked is
                // written after a comma.
                Assert.Equal("·$9,1Bon jour·0", Window.Code(frm));
                Window.Get<CheckBox>(frm, "chkMultiGras").Checked = true;
                Assert.Equal("·#·$9,1Bon jour·0", Window.Code(frm));
                Window.Get<CheckBox>(frm, "chkMultiGras").Checked = false;

                Window.Choose(frm, "cboOrdre", 2);
                // With a single colour left, the order chosen cannot change the result.
                Assert.Equal("·$9,1Bon jour·0", Window.Code(frm));
            });
        }

        [Fact]
        public void PaletteFileGivesTheNamedPalettes()
        {
            Gui.Run(() =>
            {
                PaletteCouleurList palettes = PaletteCouleurList.Instance;
                // Palette names are compared after translation, in the order the palettes are
                // listed.
                Assert.Equal(new[] { "PalColSharp", "PalColLight", "PalColDark", "PalColStd", "PalColRainbow" }.Select(k => Trans.GetString(k)), palettes.Select(p => p.Name));
                Assert.Equal(68, palettes[3].Count);
                // Entry 3 of the fifth palette is a custom colour, checked through its red
                // component; entry 1 keeps indexed colour 27.
                Assert.Equal(ColorIndex.COLOR_PERSO, palettes[4][3].Index);
                Assert.Equal(0xC8, palettes[4][3].Color.R);
                Assert.Equal(27, palettes[4][1].Index);
            });
        }

        [Fact]
        public void OrdersWalkThePalette()
        {
            PaletteCouleurPerso palette = new PaletteCouleurPerso();
            foreach (int i in new[] { 4, 7, 8 })
                palette.Add(new ColorIndex(i));

            ColorOrder up = new ColorOrderCroissant { Palette = palette };
            // Ascending order wraps to the first colour after the last: 4, 7, 8, then 4 again.
            Assert.Equal(new[] { 4, 7, 8, 4 }, Enumerable.Range(0, 4).Select(i => up.NextColor().Index));
            ColorOrder down = new ColorOrderDecroissant { Palette = palette };
            // Descending order starts at the last colour and wraps the same way.
            Assert.Equal(new[] { 8, 7, 4, 8 }, Enumerable.Range(0, 4).Select(i => down.NextColor().Index));
            ColorOrder random = new ColorOrderRandom { Palette = palette };
            Assert.All(Enumerable.Range(0, 20), i => Assert.Contains(random.NextColor().Index, new[] { 4, 7, 8 }));

            // An empty palette, or no palette at all, gives null instead of a colour.
            Assert.Null(new ColorOrderCroissant { Palette = new PaletteCouleurPerso() }.NextColor());
            Assert.Null(new ColorOrderCroissant().NextColor());
        }

        [Fact]
        public void SmileysAndBlanksDoNotTakeAColour()
        {
            Gui.Run(() =>
            {
                PaletteCouleurPerso palette = new PaletteCouleurPerso();
                palette.Add(new ColorIndex(4));
                palette.Add(new ColorIndex(7));
                SFMultiColor sf = new SFMultiColor();
                sf.Leet = Leeter.ListLeeter[0];
                sf.Suffixe = new StyledText();
                sf.Pseudo = "a:) b";
                sf.Palette = palette;
                sf.Ordre = new ColorOrderCroissant();
                sf.Transformer = new AlternColorLettre();
                sf.Enabled = true;
                // The smiley ":)" and the blank take no colour, so b gets 7 after a took 4. Per
                // word, the blank begins the second run.
                Assert.Equal("·$4a:) ·$7b·0", CCG_MSN.Inst.Convert(sf.Formatted));
                sf.Transformer = new AlternColorMot();
                Assert.Equal("·$4a:)·$7 b·0", CCG_MSN.Inst.Convert(sf.Formatted));

                SFMultiColor later = new SFMultiColor();
                later.Leet = Leeter.ListLeeter[0];
                later.Suffixe = new StyledText();
                later.Pseudo = "ab";
                later.Ordre = new ColorOrderCroissant();
                later.Palette = palette;
                later.Transformer = new AlternColorLettre();
                later.Enabled = true;
                // Ordre is set before Palette here, the reverse of above, and colours still start
                // at the first entry.
                Assert.Equal("·$4a·$7b·0", CCG_MSN.Inst.Convert(later.Formatted));
            });
        }
    }
}
