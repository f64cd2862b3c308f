/*
 * Starts the whole program through its entry point and closes its window from an Idle handler. The
 * first test then checks the data lists it loaded, checks that the log lacks a marker, and checks
 * that a smiley in text stays one item. The second test checks that translation follows the
 * thread's UI culture.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Lantelix.Translation;
using MSN_Couleur;
using MSN_Couleur.Motif;
using Xunit;

namespace MSNCouleur.Tests
{
    public class StartTests
    {
        static void CloseAll(object sender, EventArgs e)
        {
            // Closes only the first open form per Idle event; BeginInvoke queues the close so it
            // runs after the handler returns.
            foreach (Form f in Application.OpenForms)
            {
                f.BeginInvoke(new MethodInvoker(f.Close));
                return;
            }
        }

        [Fact]
        public void StartLoadsDataFilesAndKeepsSmileyWhole()
        {
            Gui.Run(() =>
            {
                Application.Idle += CloseAll;
                // The handler is added first so the window opened by the entry point gets closed
                // and the call can return.
                typeof(FrmMSNCouleur).Assembly.EntryPoint.Invoke(null, null);
                Application.Idle -= CloseAll;
            });
            Assert.DoesNotContain("] ->", Program.logger.Log);
            Assert.Equal(79, SmileyList.Instance.Count);
            Assert.NotEmpty(AlphabetList.Instance);
            Assert.NotEmpty(VisageList.Instance);

            FormattedText text = new FormattedText("a:)b");
            // ":)" is kept as one smiley item, so "a:)b" holds 3 items.
            Assert.Equal(3, text.Count);
            Assert.True(text[1].IsSmiley);
            Assert.Equal(":)", text[1].Char);
        }

        [Fact]
        public void TranslationFollowsUICulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal("fr", Trans.CurrentCulture);
                Assert.Equal("Copier", Trans.GetString("FrmMSNCouleur.butCopier.Text"));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
                // ja-JP falls back to the English text, and an unknown key gives null.
                Assert.Equal("Copy", Trans.GetString("FrmMSNCouleur.butCopier.Text"));
                Assert.Null(Trans.GetString("NoSuchKey"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
