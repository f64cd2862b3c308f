/*
 * Drives the letter-group and manual tabs through the Window helpers and checks several things.
 * Letter groups must colour only their letters, and removing or resetting groups must undo that
 * colouring. Manual selections must colour only the chosen characters, and the manual tab must
 * start from the code left by the gradient tab. SF_LetterColor is checked directly to show that
 * the first matching group wins. SF_ManualColor.AppliFormat is checked to show that it counts a
 * smiley as one position and widens a range to whole elements.
 */
using System.Windows.Forms;
using MSN_Couleur;
using Xunit;

namespace MSNCouleur.Tests
{
    public class LetterManualTests
    {
        public LetterManualTests()
        {
            // xUnit creates a new instance per test, so this runs before each one.
            Gui.Run(() => { });
        }

        /// <summary>
        /// Fills in the letters, picks the colour and then adds the group, in that order.
        /// </summary>
        static void AddLetters(Form frm, string letters, int color)
        {
            Window.Get<TextBox>(frm, "txtLettres").Text = letters;
            Window.PickColor(frm, "colLettreTexte", color);
            Window.Click(frm, "ButLettreAdd");
        }

        /// <summary>
        /// Selects a range in the preview box and then applies the current style to it.
        /// </summary>
        static void ApplyOn(Form frm, int start, int length)
        {
            Window.Get<RichTextBox>(frm, "txtManuelApercu").Select(start, length);
            Window.Click(frm, "butManuelAppliStyle");
        }

        [Fact]
        public void LetterGroupsColourJustTheirLetters()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "abcab");
                Window.ShowTab(frm, "tabLettre");
                AddLetters(frm, "a", 4);
                // Every "a" gets colour 4, and a reset follows each coloured run before an
                // uncoloured letter.
                Assert.Equal("·$4a·0bc·$4a·0b", Window.Code(frm));
                AddLetters(frm, "b", 9);
                // Adjacent "a" and "b" runs share a single reset after "b".
                Assert.Equal("·$4a·$9b·0c·$4a·$9b·0", Window.Code(frm));

                Window.Get<ListBox>(frm, "lstLettres").SelectedIndex = 0;
                Window.Click(frm, "ButLettreDel");
                // Removing the first group leaves only the "b" group's colour.
                Assert.Equal("a·$9b·0ca·$9b·0", Window.Code(frm));
                Window.Click(frm, "butLettreReset");
                // Reset removes every group, so the plain nickname remains.
                Assert.Equal("abcab", Window.Code(frm));
            });
        }

        [Fact]
        public void ManualSelectionsStyleJustThoseCharacters()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob:)ok");
                Window.ShowTab(frm, "tabManuel");
                Window.PickColor(frm, "colManuelTexte", 4);
                ApplyOn(frm, 1, 2);
                // Selecting "o" and "b" puts them in colour 4; the expected code writes the reset
                // only after the smiley.
                Assert.Equal("B·$4ob:)·0ok", Window.Code(frm));
                Window.PickColor(frm, "colManuelTexte", 9);
                ApplyOn(frm, 5, 2);
                Assert.Equal("B·$4ob:)·$9ok·0", Window.Code(frm));
                ApplyOn(frm, 1, 0);
                // A zero-length selection changes nothing.
                Assert.Equal("B·$4ob:)·$9ok·0", Window.Code(frm));
                Window.Click(frm, "butManuelDeleteStyle");
                // Deleting the style clears every manual colour.
                Assert.Equal("Bob:)ok", Window.Code(frm));
            });
        }

        [Fact]
        public void ManualTabStartsFromTheTabLeft()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bonjour");
                Window.ShowTab(frm, "tabDegrade");
                Window.PickColor(frm, "colDegradeTexte1", 4);
                Window.PickColor(frm, "colDegradeTexte2", 2);
                string gradient = Window.Code(frm);
                Window.ShowTab(frm, "tabManuel");
                // The manual tab starts from the gradient code just produced.
                Assert.Equal(gradient, Window.Code(frm));
                Window.PickColor(frm, "colManuelTexte", 9);
                ApplyOn(frm, 0, 1);
                // Colouring the first character in 9 replaces only its code and keeps the rest of
                // the gradient.
                Assert.Equal("·$9B" + gradient.Substring("·$4B".Length), Window.Code(frm));
            });
        }

        [Fact]
        public void FirstMatchingLetterGroupWins()
        {
            Gui.Run(() =>
            {
                SF_LetterColor sf = new SF_LetterColor();
                sf.Leet = Leeter.ListLeeter[0];
                sf.Decoration = new DecorationColor();
                sf.Pseudo = "ab";
                // "a" matches the first group and "b" only the second. After the reorder, the
                // empty group comes first and colours both letters 2, so an empty group matches
                // every letter.
                sf.LetterStyleList.Add(new LettersStyle("a", new StyledText(new ColorIndex(4), ColorIndex.Default)));
                sf.LetterStyleList.Add(new LettersStyle("ab", new StyledText(new ColorIndex(9), ColorIndex.Default)));
                sf.LetterStyleList.Add(new LettersStyle("", new StyledText(new ColorIndex(2), ColorIndex.Default)));
                sf.Enabled = true;
                sf.Update();
                Assert.Equal("·$4a·$9b·0", CCG_MSN.Inst.Convert(sf.Formatted));
                sf.LetterStyleList.RemoveAt(0);
                sf.LetterStyleList.Insert(0, new LettersStyle("", new StyledText(new ColorIndex(2), ColorIndex.Default)));
                sf.Update();
                Assert.Equal("·$2ab·0", CCG_MSN.Inst.Convert(sf.Formatted));
            });
        }

        [Fact]
        public void AppliFormatCountsSmileysAsOneAndWidensIntoElements()
        {
            Gui.Run(() =>
            {
                SF_ManualColor sf = new SF_ManualColor();
                sf.Leet = Leeter.ListLeeter[0];
                sf.Pseudo = "a:)bΑΒΓc";
                sf.Enabled = true;
                StyledText red = new StyledText(new ColorIndex(4), ColorIndex.Default);
                // Positions count the smiley as one, so 1 and 2 cover ":)" and "b", and only "b"
                // gets a colour code.
                sf.AppliFormat(red, 1, 2, true, false, false);
                Assert.Equal("a:)·$4b·0ΑΒΓc", CCG_MSN.Inst.Convert(sf.Formatted));
                // Position 4 falls inside ΑΒΓ, and the style widens to the whole three-letter
                // element.
                sf.AppliFormat(new StyledText(new ColorIndex(9), ColorIndex.Default), 4, 1, true, false, false);
                Assert.Equal("a:)·$4b·$9ΑΒΓ·0c", CCG_MSN.Inst.Convert(sf.Formatted));
                // A zero-length application at 7, past "c", is expected to leave a trailing "·$4"
                // in the code.
                sf.AppliFormat(red, 7, 0, true, false, false);
                Assert.Equal("a:)·$4b·$9ΑΒΓ·0c·$4", CCG_MSN.Inst.Convert(sf.Formatted));
            });
        }
    }
}
