/*
 * Drives the main window through the Window helpers and checks several things. A chosen decoration
 * must wrap the nickname in every format and tab. An integrated decoration must take on the
 * nickname's colours, while a separate one keeps its own. It checks that DecorationItem,
 * SmileyList and AlphabetList read their files into the expected entries, and that smileys and
 * motifs are inserted at the caret of the nickname box.
 */
using System;
using System.Windows.Forms;
using MSN_Couleur;
using MSN_Couleur.Motif;
using Xunit;

namespace MSNCouleur.Tests
{
    public class DecorationMotifTests
    {
        public DecorationMotifTests()
        {
            // xUnit creates a new instance per test, so this runs before each one.
            Gui.Run(() => { });
        }

        /// <summary>
        /// Opens the decoration dialog through butPreviewDeco, sets the decoration, integration and
        /// text colour, and closes it with the named button. It returns what Window.Dialog reports,
        /// which the tests compare with 1.
        /// </summary>
        static int Decorate(Form frm, int index, int color, bool fusion, string button)
        {
            return Window.Dialog(deco =>
            {
                Window.Get<ListBox>(deco, "lstDeco").SelectedIndex = index;
                Window.Get<CheckBox>(deco, "chkIntegration").Checked = fusion;
                Window.Get<CtrlSelectColorAdv>(deco, "colDecoTexte").SelectColorIndex(new ColorIndex(color));
                Window.Get<Button>(deco, button).PerformClick();
            }, () => Window.Click(frm, "butPreviewDeco"));
        }

        [Fact]
        public void DecorationsWrapTheNickname()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                Window.ShowTab(frm, "tabMulti");
                // Decoration 1 in colour 9, not integrated: its characters stay in 9 around "Bob",
                // which keeps the tab's colours 4, 7 and 8.
                Assert.Equal(1, Decorate(frm, 1, 9, false, "butValid"));
                Assert.Equal(DecorationItem.Instance[1].ToString(), Window.Get<Button>(frm, "butPreviewDeco").Text);
                Assert.Equal("·$9★彡 ·$4B·$7o·$8b·$9 彡★·0", Window.Code(frm));
                Window.ChooseFormat(frm, CCG_String.Inst);
                // The plain string format drops every colour code but keeps the decoration
                // characters and spaces.
                Assert.Equal("★彡 Bob 彡★", Window.Code(frm));
                foreach (string tab in new[] { "tabLettre", "tabDegrade", "tab3D" })
                {
                    Window.ShowTab(frm, tab);
                    // The chosen decoration also applies to the other tabs.
                    Assert.StartsWith("★彡 ", Window.Code(frm));
                }
                Window.ChooseFormat(frm, CCG_MSN.Inst);
                Window.ShowTab(frm, "tabMulti");

                // Decoration 2 has no Before part, and when integrated its characters continue the
                // nickname's colours with 9, 10 and 11.
                Assert.Equal(1, Decorate(frm, 2, 9, true, "butValid"));
                Assert.Equal("·$4B·$7o·$8b ·$9~·$10♥·$11~·0", Window.Code(frm));

                // Cancel leaves the code as it was, even though the dialog's values were changed.
                Assert.Equal(1, Decorate(frm, 1, 2, false, "butCancel"));
                Assert.Equal("·$4B·$7o·$8b ·$9~·$10♥·$11~·0", Window.Code(frm));
            });
        }

        [Fact]
        public void DecoFileLinesSplitAroundTheNickname()
        {
            Gui.Run(() =>
            {
                DecorationItem decos = DecorationItem.Instance;
                // Entry 0 has a null Before but an empty After; entry 2 has only an After, and the
                // last entry has only a Before.
                Assert.Null(decos[0].Before);
                Assert.Empty(decos[0].After);
                Assert.Equal("★彡 ", decos[1].Before.ToString());
                Assert.Equal(" 彡★", decos[1].After.ToString());
                Assert.Null(decos[2].Before);
                // A colour code in the file is parsed into the style of the first Before
                // character.
                Assert.Equal(4, decos[3].Before[0].Style.Front.Index);
                Assert.Equal("♪♫•", decos[decos.Count - 1].Before.ToString());
                Assert.Null(decos[decos.Count - 1].After);
            });
        }

        [Fact]
        public void SeparateDecorationKeepsItsOwnStyle()
        {
            Gui.Run(() =>
            {
                // Both gradient colours are 4, so the nickname is one colour and only the
                // decoration's style differs.
                SF_Dégradé sf = new SF_Dégradé();
                sf.Leet = Leeter.ListLeeter[0];
                sf.Suffixe = new StyledText();
                sf.Pseudo = "ab";
                sf.Color1 = new StyledText(new ColorIndex(4), ColorIndex.Default);
                sf.Color2 = new StyledText(new ColorIndex(4), ColorIndex.Default);
                StyledText own = new StyledText(new ColorIndex(9), ColorIndex.Default);
                sf.Decoration = new DecorationColor(new DualText("<", ">"), own, false);
                sf.Enabled = true;
                // Not integrated: the decoration keeps colour 9 around "ab" in colour 4.
                Assert.Equal("·$9<·$4ab·$9>·0", CCG_MSN.Inst.Convert(sf.Formatted));
                sf.Decoration = new DecorationColor(new DualText("<", ">"), own, true);
                // Integrated: the decoration takes the nickname's colour 4, so no colour change is
                // written around it.
                Assert.Equal("·$4<ab>·0", CCG_MSN.Inst.Convert(sf.Formatted));
            });
        }

        [Fact]
        public void SmileysAndMotifsLandInTheNickname()
        {
            Window.Open(frm =>
            {
                TextBox pseudo = Window.Get<TextBox>(frm, "txtPseudo");
                Window.Type(frm, "ab");
                // Puts the caret between "a" and "b", which is where the smiley must be inserted.
                pseudo.Select(1, 0);
                Window.Click(frm, "butInsertSmiley");
                CtrlSelectSmiley smileys = Window.Get<CtrlSelectSmiley>(frm, "ctrlSelectSmiley1");
                Assert.True(smileys.Visible);
                int index = -1;
                smileys.SelectSmiley += (sender, i, image, shortcut) => index = i;
                // Clicking pictSmiley1 must raise SelectSmiley with index 1, which is ":D" in
                // SmileyList. It must also insert ":D" at the caret and hide the popup.
                Window.Raise(smileys, "CtrlSelect_MouseClick", smileys.Controls["pictSmiley1"], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(1, index);
                Assert.Equal("a:Db", pseudo.Text);
                Assert.False(smileys.Visible);
                // MSN carries the smiley shortcut as text, while IRC reports a smiley error.
                Assert.Equal("a:Db", Window.Code(frm));
                Window.ChooseFormat(frm, CCG_IRC.Inst);
                Assert.Contains(Lantelix.Translation.Trans.GetString("ERROR_CODE.smiley"), CCG_IRC.Inst.LastErrors);
                Window.ChooseFormat(frm, CCG_MSN.Inst);

                foreach (string list in new[] { "lstLettre", "lstVisage", "lstMotif" })
                {
                    // The caret goes to the end each time, so each chosen item is appended after
                    // the previous one.
                    pseudo.Select(pseudo.TextLength, 0);
                    string chosen = null;
                    Window.Dialog(motif =>
                    {
                        ListBox items = Window.Get<ListBox>(motif, list);
                        items.SelectedIndex = 0;
                        chosen = (string)items.SelectedItem;
                        Window.Raise(motif, "lstElement_Click", items, EventArgs.Empty);
                    }, () => Window.Click(frm, "butModif"));
                    Assert.EndsWith(chosen, pseudo.Text);
                }
                // The first item of each list was appended in turn: letters, face, motif.
                Assert.Equal("a:DbΑΒΓ(◕‿◕)★彡", pseudo.Text);
                // Cancelling the motif dialog leaves the nickname unchanged.
                Assert.Equal(1, Window.Answer(DialogResult.Cancel, () => Window.Click(frm, "butModif")));
                Assert.Equal("a:DbΑΒΓ(◕‿◕)★彡", pseudo.Text);
            });
        }

        [Fact]
        public void SmileyAndAlphabetFilesAreRead()
        {
            Gui.Run(() =>
            {
                SmileyList smileys = SmileyList.Instance;
                Assert.Equal(0, smileys.getIndexByShorcut(":-)"));
                Assert.Equal(1, smileys.getIndexByShorcut(":D"));
                // Shortcuts must match exactly, so a longer string is not found and gives -1.
                Assert.Equal(-1, smileys.getIndexByShorcut(":-D:"));
                Assert.Equal(":D", smileys.getDefaultByIndex(1).Char);
                // An entry's Index equals its position in the list.
                Assert.Equal(78, smileys[78].Index);

                AlphabetLetters greek = AlphabetList.Instance[0];
                Assert.Equal("Grec", greek.Group);
                Assert.Equal("ΑΒΓ", greek.Header.Char);
                // The first alphabet is the "Grec" group, whose header is ΑΒΓ and which has 24
                // letters.
                Assert.Equal(24, greek.LetterList.Count);
                Assert.Equal("[a][b]", AlphabetList.Instance[3].Header.Char);
            });
        }
    }
}
