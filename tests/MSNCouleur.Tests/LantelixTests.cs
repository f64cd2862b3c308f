/*
 * Exercises the network and crash-reporting classes against a LocalServer. CrashLogger writes the
 * thrown exception to a file and shows FrmCrashLogger, which posts login, email and log on Yes and
 * sends nothing on No. FileDownloader runs a batch with one Begin and one End event and progress
 * callbacks. It stops on a missing local path or a failing URL, and it can be started again.
 * HTTP.Post and EscapeString cover the raw form posts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lantelix.NetWorkServices;
using Xunit;

namespace MSNCouleur.Tests
{
    public class LantelixTests
    {
        static Form CrashDialog()
        {
            Form dialog = null;
            // Polls until a visible FrmCrashLogger exists; if none appears, dialog stays null.
            LocalServer.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmCrashLogger && f.Visible)) != null);
            return dialog;
        }

        static CrashLogger Crash(string url, string file)
        {
            // RunMethod runs the action and catches the exception. It logs to Option_FileName and
            // shows the crash dialog, which posts to Option_UrlPOST.
            CrashLogger logger = new CrashLogger { Option_UrlPOST = url, Option_FileName = file };
            logger.RunMethod(() => { throw new FileNotFoundException("Could not find file smiley.txt"); });
            return logger;
        }

        [Fact]
        public void CrashIsLoggedAndSentOnYes()
        {
            using (LocalServer server = new LocalServer())
            {
                string file = Path.GetTempFileName();
                Crash(server.Url + "crash.php", file);
                // The log file is written before the dialog is answered.
                Assert.Contains("smiley.txt", File.ReadAllText(file));

                Form dialog = CrashDialog();
                Assert.NotNull(dialog);
                // The dialog is reached through Invoke, so the controls are touched on the
                // dialog's own thread.
                dialog.Invoke(new MethodInvoker(() =>
                {
                    Assert.Contains("smiley.txt", Window.Get<TextBox>(dialog, "txtLog").Text);
                    Window.Get<TextBox>(dialog, "txtLogin").Text = "Bob";
                    Window.Get<TextBox>(dialog, "txtEmail").Text = "bob@example.org";
                    Window.Get<Button>(dialog, "butYes").PerformClick();
                }));
                Assert.True(LocalServer.WaitFor(() => server.Posts.Count == 1));
                // Fields are sent in the order login, email, log, and "@" is escaped as %40.
                Assert.Contains("login=Bob&email=bob%40example.org&log=", server.Posts[0]);
                Assert.Contains("smiley.txt", server.Posts[0]);

                Form reply = null;
                // After the post another visible form appears; it is closed through Invoke so it
                // does not outlive the test.
                Assert.True(LocalServer.WaitFor(() => (reply = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is FrmCrashLogger))) != null));
                reply.Invoke(new MethodInvoker(reply.Close));
            }
        }

        [Fact]
        public void NoSendsNothing()
        {
            using (LocalServer server = new LocalServer())
            {
                CrashLogger logger = Crash(server.Url + "crash.php", Path.GetTempFileName());
                Form dialog = CrashDialog();
                dialog.Invoke(new MethodInvoker(() => Window.Get<Button>(dialog, "butNo").PerformClick()));
                // Refusing is recorded in logger.Log, and the server receives no post.
                Assert.True(LocalServer.WaitFor(() => logger.Log.Contains("User refused to send log")));
                Assert.Empty(server.Posts);
            }
        }

        [Fact]
        public void DownloaderFetchesEachFileWithProgress()
        {
            using (LocalServer server = new LocalServer())
            {
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(folder);
                FileDownloader downloader = new FileDownloader();
                downloader.Add(new DownloadedFile(server.Url + "a.txt", Path.Combine(folder, "a.txt")));
                downloader.Add(new DownloadedFile(server.Url + "b.txt", Path.Combine(folder, "b.txt")));
                List<EvtDLPosition> positions = new List<EvtDLPosition>();
                int size = 0, files = 0;
                // Events come from the download thread, so positions is locked while it is
                // written.
                downloader.OnDownloading += (position, e) => { lock (positions) positions.Add(position); };
                downloader.OnProgress += progress => { size = Math.Max(size, progress.CurrentSize); files = progress.NbFiles; };
                downloader.StartDownload();
                Assert.True(LocalServer.WaitFor(() => positions.Contains(EvtDLPosition.End)));
                // One Begin and one End cover the whole batch, not each file.
                Assert.Equal("Begin,End", string.Join(",", positions));
                Assert.Equal(2, files);
                // The largest CurrentSize reported for the two files must fall in this range.
                Assert.InRange(size, 2000, 4000);
                Assert.Equal(LocalServer.Content("/b.txt"), File.ReadAllBytes(Path.Combine(folder, "b.txt")));
                Assert.All(downloader, file => Assert.Equal(EvtDLState.Success, file.State));

                // The same list started again runs once more, each file once.
                positions.Clear();
                downloader.StartDownload();
                Assert.True(LocalServer.WaitFor(() => positions.Contains(EvtDLPosition.End)));
                // The wait after End gives a duplicate run time to add events before the list is
                // checked.
                Thread.Sleep(500);
                Assert.Equal("Begin,End", string.Join(",", positions));

                // A file with no local path fails the batch, which can then start again.
                FileDownloader nopath = new FileDownloader { new DownloadedFile(server.Url + "e.txt") };
                Exception refused = null;
                nopath.OnDownloading += (position, e) => { if (position == EvtDLPosition.Error) refused = e; };
                nopath.StartDownload();
                // A file with no local path reports an ArgumentException as the Error event before
                // StartDownload returns. Starting again gives the same error, so a failed batch
                // can run again.
                Assert.IsType<ArgumentException>(refused);
                refused = null;
                nopath.StartDownload();
                Assert.IsType<ArgumentException>(refused);

                FileDownloader failing = new FileDownloader();
                failing.Add(new DownloadedFile(server.Url + "missing", Path.Combine(folder, "missing")));
                failing.Add(new DownloadedFile(server.Url + "c.txt", Path.Combine(folder, "c.txt")));
                Exception error = null;
                failing.OnDownloading += (position, e) => { if (position == EvtDLPosition.Error) error = e; };
                failing.StartDownload();
                Assert.True(LocalServer.WaitFor(() => error != null));
                // The first file fails on the server, and c.txt is never written, so the batch
                // stops at the first failure.
                Assert.Equal(EvtDLState.Failled, failing[0].State);
                Assert.False(File.Exists(Path.Combine(folder, "c.txt")));

                DownloadedFile sync = new DownloadedFile(server.Url + "d.txt");
                Assert.Equal(new string('d', 2000), sync.DownloadStringSync());
                DownloadedFile missing = new DownloadedFile(server.Url + "missing");
                // A failed synchronous download returns null, sets State to Failled and keeps the
                // exception in LastError.
                Assert.Null(missing.DownloadDataSync());
                Assert.Equal(EvtDLState.Failled, missing.State);
                Assert.NotNull(missing.LastError);
            }
        }

        [Fact]
        public void RepeatedPostsAreAnswered()
        {
            using (LocalServer server = new LocalServer())
                for (int i = 0; i < 4; i++)
                    Assert.Equal("Merci", HTTP.Post(server.Url + "crash.php", "log=" + i));
        }

        [Fact]
        public void FormValuesAreEscaped()
        {
            // Space, &, = and / are percent-encoded while *-._ are kept as they are. An empty or
            // null value becomes NULL, pairs are joined by & in the given order, and no pairs give
            // "".
            Assert.Equal("log=a%20b%26c%3Dd%2F*-._&email=NULL&login=NULL", HTTP.EscapeString(
                new KeyValuePair<string, string>("log", "a b&c=d/*-._"),
                new KeyValuePair<string, string>("email", ""),
                new KeyValuePair<string, string>("login", null)));
            Assert.Equal("", HTTP.EscapeString(new KeyValuePair<string, string>[0]));
        }
    }
}
