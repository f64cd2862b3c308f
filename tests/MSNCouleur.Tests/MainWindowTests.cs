/*
 * Drives the main form through the Window helpers and checks the code string it generates. The
 * tests cover typing the nickname, predefined styles and themes, output formats, leet converters,
 * the checkboxes that change the ending, the copy confirmation and the interface language.
 * Expected values are either literal strings or the same style built outside the window, as
 * FirstStyle does, and converted with the format under test.
 */
using System.Globalization;
using System.Windows.Forms;
using MSN_Couleur;
using MSN_Couleur.Graphic;
using Xunit;

namespace MSNCouleur.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Pumps the GUI after selecting, so the caller's next Window.Code read sees the chosen
        /// style.
        /// </summary>
        static void ChooseStyle(Form frm, int row)
        {
            Window.Get<CtrlRichTextList>(frm, "lstPredefinit").SelectedIndex = row;
            Gui.Pump();
        }

        /// <summary>
        /// Builds outside the window the style the tests expect from row 0 with default settings:
        /// first leeter, empty suffix, first AutoStyle and the given nickname.
        /// </summary>
        static FormattedText FirstStyle(string pseudo)
        {
            SF_Prédéfinit sf = new SF_Prédéfinit();
            sf.Leet = Leeter.ListLeeter[0];
            sf.Suffixe = new StyledText();
            sf.Pseudo = pseudo;
            sf.CurrentFormatter = AutoStyle.Instance[0];
            sf.Enabled = true;
            return sf.Formatted;
        }

        [Fact]
        public void TypedNicknameReachesPreviewAndCode()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                Assert.Equal("Bob", Window.Code(frm));
                Assert.Contains("Bob", Window.Get<RichTextBox>(frm, "richTxtPreview").Text);
                Window.Type(frm, "Alice");
                Assert.Equal("Alice", Window.Code(frm));
                // "Alice" has 5 characters, so the label reads 5 followed by the translated
                // NbChars text.
                Assert.Equal("5 " + Lantelix.Translation.Trans.GetString("FrmMSNCouleur.NbChars"), Window.Get<Label>(frm, "lblNbChars").Text);
                Window.Type(frm, "");
                Assert.Equal("", Window.Code(frm));
            });
        }

        [Fact]
        public void PredefinedStyleAndThemeChangeRowsAndResult()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                CtrlRichTextList rows = Window.Get<CtrlRichTextList>(frm, "lstPredefinit");
                // Before a theme is chosen every AutoStyle has a row; the Love theme narrows the
                // list to 2.
                Assert.Equal(AutoStyle.Instance.Count, rows.ItemCount);
                ComboBox themes = Window.Get<ComboBox>(frm, "cboTheme");
                Window.Choose(frm, "cboTheme", themes.Items.IndexOf(ThemeList.GlobalList["Love"]));
                Assert.Equal(2, rows.ItemCount);
                ChooseStyle(frm, 0);
                Assert.Equal("·$4♥ ·$12Bob ·$4♥·0", Window.Code(frm));
                // Typing after the style is chosen keeps the style and only swaps the nickname.
                Window.Type(frm, "Alice");
                Assert.Equal("·$4♥ ·$12Alice ·$4♥·0", Window.Code(frm));
                Window.Choose(frm, "cboTheme", themes.Items.IndexOf(ThemeList.GlobalList["Fun"]));
                ChooseStyle(frm, 0);
                // The Fun theme's row 0 restyles the nickname still typed, Alice.
                Assert.Equal("~ A*l*i*c*e ~", Window.Code(frm));
            });
        }

        [Fact]
        public void EachFormatGivesItsOwnCode()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                ChooseStyle(frm, 0);
                foreach (IColorCodeGen format in ColorCodeGenList.List)
                {
                    Window.ChooseFormat(frm, format);
                    // Each format must convert the style exactly as it converts a fresh FirstStyle
                    // with the same nickname.
                    Assert.Equal(format.Convert(FirstStyle("Bob")), Window.Code(frm));
                }
                Window.ChooseFormat(frm, CCG_IRC.Inst);
                // IRC and MSN must give different codes for the same style, so the loop above
                // really compares distinct outputs.
                Assert.NotEqual(CCG_MSN.Inst.Convert(FirstStyle("Bob")), Window.Code(frm));
            });
        }

        [Fact]
        public void LeeterChangesTheLetters()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "leet");
                Window.Choose(frm, "cboLeet", 2);
                // The expected text converts the plain string, cast to FormattedText, with the
                // same leeter at index 2.
                Assert.Equal(Leeter.ListLeeter[2].Conv((FormattedText)"leet").ToString(), Window.Code(frm));
                Assert.NotEqual("leet", Window.Code(frm));
                Assert.Equal(Leeter.ListLeeter.Count, Window.Get<ComboBox>(frm, "cboLeet").Items.Count);
            });
        }

        [Fact]
        public void SaysWordFollowsTheCheckboxes()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                ChooseStyle(frm, 0);
                Assert.EndsWith("♥·0", Window.Code(frm));
                // Each checkbox changes only the ending: after the first the trailing code is
                // gone, and after the second a different tail is expected.
                Window.Get<CheckBox>(frm, "chkColorDit").Checked = true;
                Assert.EndsWith("♥", Window.Code(frm));
                Window.Get<CheckBox>(frm, "chkRemoveDit").Checked = true;
                Assert.EndsWith("♥·$0", Window.Code(frm));
            });
        }

        [Fact]
        public void CopyAsksFirstWhenTheFormatReportsErrors()
        {
            Window.Open(frm =>
            {
                Window.Type(frm, "Bob");
                // With no format errors the copy goes straight to the clipboard and Window.Answer
                // yields 0. Once IRC reports LastErrors it yields 1: answering No leaves the
                // clipboard as it was, and Yes copies the code.
                Assert.Equal(0, Window.Answer(DialogResult.No, () => Window.Click(frm, "butCopier")));
                Assert.Equal("Bob", Clipboard.GetText());

                ChooseStyle(frm, 0);
                Window.ChooseFormat(frm, CCG_IRC.Inst);
                Assert.NotEmpty(CCG_IRC.Inst.LastErrors);
                Assert.Equal(1, Window.Answer(DialogResult.No, () => Window.Click(frm, "butCopier")));
                Assert.Equal("Bob", Clipboard.GetText());
                Assert.Equal(1, Window.Answer(DialogResult.Yes, () => Window.Click(frm, "butCopier")));
                Assert.Equal(Window.Code(frm), Clipboard.GetText());
            });
        }

        [Fact]
        public void WindowIsTranslated()
        {
            try
            {
                // Only the default UI culture is set, and finally resets it to null so later tests
                // start without it.
                CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
                Window.Open(frm => Assert.Equal("Copy", Window.Get<Button>(frm, "butCopier").Text));
                CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("fr-FR");
                Window.Open(frm => Assert.Equal("Copier", Window.Get<Button>(frm, "butCopier").Text));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }
    }
}
