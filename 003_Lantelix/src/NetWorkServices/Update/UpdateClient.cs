/*
 * Checks for, downloads and installs a newer version of the running program from a remote update
 * assembly. CheckForUpdate starts a worker thread that removes backups left by the previous
 * install, loads the assembly at url and creates its Updater as an IUpdate. RunUpdate then
 * compares versions, asks the user once per version, runs an optional signed auto-updater and
 * queues the listed files with a FileDownloader. When the downloader reports the end, InstallFiles
 * swaps each file in, logs the old copies kept as .bak, and restarts the app. Every stage reports
 * Begin, End or Error through the events; the checking stages raise them on the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using Lantelix.NetWorkServices.Update;
using Lantelix.Translation;
using Lantelix.DataManager;
using System.Threading;
using System.Runtime.InteropServices;

namespace Lantelix.NetWorkServices.Update
{
    public class UpdateClient
    {
        /// <summary>
        /// Root under HKEY_CURRENT_USER; RegistryOpenKey appends the product name and a subkey,
        /// giving for example Software\Lantelix\AutoUpdater\&lt;ProductName&gt;\Checked.
        /// </summary>
        private const string REGKEY_UPDATE_INFO = @"Software\Lantelix\AutoUpdater\";
        /// <summary>
        /// Serves both as the subkey name and as the stored marker value that CheckedVersion
        /// compares against.
        /// </summary>
        private const string CHECKED_VALUE = "Checked";

        /// <summary>
        /// Snapshot of the prompt flags handed to OnVersionChecking; its fields are public, so a
        /// handler can change them, and RunUpdate reads show_news back from it afterwards.
        /// </summary>
        public class EvtVersionChecking
        {
            public bool ask_for_update, show_news;
            internal EvtVersionChecking(bool ask_for_update, bool show_news)
            {
                this.ask_for_update = ask_for_update;
                this.show_news = show_news;
            }
        }
        public delegate void DelVersionCheckingEvent(bool is_newer, System.Version new_version, EvtVersionChecking config);
        /// <summary>
        /// Each DelDLCheckEvent reports a stage as Begin, End or Error; the exception is null
        /// except on some Error reports.
        /// </summary>
        public event DelDLCheckEvent OnDownloadingChecker;
        public event DelVersionCheckingEvent OnVersionChecking;
        public event DelDLCheckEvent OnDownloadingDLLUpdater;
        public event DelDownloadingProgress OnDownloadingFiles;
        public event DelDLCheckEvent OnDownloadingFilesStatus;
        public event DelDLCheckEvent OnInstallingNewFiles;
        public event DelDLCheckEvent OnDeletingOldFiles;
        public event DelDLCheckEvent OnInstall;
        /// <summary>
        /// Overwritten by InstallFiles with one backup path per line, then read and deleted by
        /// DeleteOldFiles on the next check.
        /// </summary>
        private readonly string UPDATE_LOG_PATH = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "updatelog.txt");
        /// <summary>
        /// Ends with a separator so the prefix test in DLFiles rejects sibling folders: with
        /// C:\App\ as the folder, C:\App2\x.dll fails.
        /// </summary>
        private readonly string UPDATE_FOLDER = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
        private readonly string current_appli = Application.ProductName;
        private readonly string current_lang = Thread.CurrentThread.CurrentCulture.Name;

        /// <summary>
        /// Null until the checking thread has loaded the assembly and created the Updater, so
        /// RunUpdate returns early without it and ForceUpdate needs a completed check.
        /// </summary>
        private IUpdate iupdateinfo;
        private TempFileOwner TempFileGen;

        private bool ask_for_update = true, ask_for_restart = true, show_news = true;
        /// <summary>
        /// Pairs each download's temporary path with the file it will replace; DLFiles fills it and
        /// InstallFiles walks it in the same order.
        /// </summary>
        private List<KeyValuePair<string, IUpdatedFile>> lsttempfile;
        private string url;         // adresse du Update.dll

        public bool Ask_For_Update
        {
            get { return ask_for_update; }
            set { ask_for_update = value; }
        }

        public bool Ask_For_Restart
        {
            get { return ask_for_restart; }
            set { ask_for_restart = value; }
        }

        public bool Show_News
        {
            get { return show_news; }
            set { show_news = value; }
        }

        public UpdateClient(string url)
        {
            this.url = url;
            TempFileGen = new TempFileOwner(this);
        }

        /// <summary>
        /// Deletes the temp files still registered with TempFileGen when the client is finalized.
        /// </summary>
        ~UpdateClient()
        {
            TempFileGen.Clear();
            TempFileGen = null;
        }

        /// <summary>
        /// Returns false only when no url was given; true means the worker thread started, not that
        /// an update exists. The thread is a foreground thread, so the process stays alive until it
        /// finishes.
        /// </summary>
        public bool CheckForUpdate()
        {
            if (url == null) return false;

            Thread thrd = new Thread(Thread_CheckForUpdate);
            thrd.Name = "Updater for " + Application.ProductName;
            thrd.Priority = ThreadPriority.BelowNormal;
            thrd.Start();

            return true;
        }

        /// <summary>
        /// Starts a fresh instance of the same executable, then exits with code 0. With ask set,
        /// only Yes restarts; No or Cancel leave the app running. The prompt reads iupdateinfo.
        /// </summary>
        public void RestartApp(bool ask)
        {
            if (ask)
            {
                DialogResult dr = MessageBox.Show(string.Format(Trans.GetString("AskToRestart"), iupdateinfo.LastInfo.ProductVersion, iupdateinfo.LastInfo.ProductName), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes) return;
            }
            ProcessStartInfo psi = new ProcessStartInfo(Application.ExecutablePath);
            psi.UseShellExecute = true;
            Process.Start(psi);

            Environment.Exit(0);
        }

        /// <summary>
        /// OpenSubKey returns null when the key is missing and opens it read-only, while
        /// CreateSubKey opens or creates it writable; callers close the returned key.
        /// </summary>
        protected RegistryKey RegistryOpenKey(string subkey, string key, bool create)
        {
            RegistryKey regkey = Registry.CurrentUser;
            subkey = REGKEY_UPDATE_INFO + current_appli + @"\" + subkey;
            if (create)
            {
                regkey = regkey.CreateSubKey(subkey);
            }
            else
            {
                regkey = regkey.OpenSubKey(subkey);
            }
            return regkey;
        }

        /// <summary>
        /// Returns null when either the subkey or the value is absent.
        /// </summary>
        protected string getRegistryValue(string subkey, string key)
        {
            RegistryKey regkey = RegistryOpenKey(subkey, key, false);
            if (regkey != null)
            {
                Object tmp = regkey.GetValue(key);
                regkey.Close();
                if (tmp != null)
                    return (string)tmp;
                else
                    return null;
            }

            return null;
        }

        protected void setRegistryValue(string subkey, string key, string val)
        {
            RegistryKey regkey = RegistryOpenKey(subkey, key, true);
            if (regkey != null)
            {
                regkey.SetValue(key, val);
                regkey.Close();
            }
        }

        /// <summary>
        /// Expands the %NAME% tokens in LocalName, one pass per token in this order. For example
        /// %EXEPATH%\plugins\a.dll becomes the executable's folder followed by \plugins\a.dll, and
        /// %TEMP% maps to a ProductName folder under the user temp path. Tokens not listed are left
        /// as written.
        /// </summary>
        private string FullFileName(IUpdatedFile file)
        {
            string temp_file = file.LocalName;
            temp_file = TextReplace("%VERSION%", Application.ProductVersion.ToString(), temp_file);
            temp_file = TextReplace("%CULTURE%", Application.CurrentCulture.Name, temp_file);
            temp_file = TextReplace("%TEMP%", Path.Combine(Path.GetTempPath(), Application.ProductName), temp_file);
            temp_file = TextReplace("%STARTIN%", Application.StartupPath, temp_file);
            temp_file = TextReplace("%EXEPATH%", Path.GetDirectoryName(Application.ExecutablePath), temp_file);
            temp_file = TextReplace("%APPDATA%", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), temp_file);
            temp_file = TextReplace("%PROGFILES%", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), temp_file);
            temp_file = TextReplace("%DESKTOP%", Environment.GetFolderPath(Environment.SpecialFolder.Desktop), temp_file);
            temp_file = TextReplace("%LOCALAPPDATA%", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), temp_file);
            temp_file = TextReplace("%MYDOC%", Environment.GetFolderPath(Environment.SpecialFolder.Personal), temp_file);
            temp_file = TextReplace("%PROGRAMS%", Environment.GetFolderPath(Environment.SpecialFolder.Programs), temp_file);
            temp_file = TextReplace("%SENDTO%", Environment.GetFolderPath(Environment.SpecialFolder.SendTo), temp_file);
            temp_file = TextReplace("%STARTMENU%", Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), temp_file);
            temp_file = TextReplace("%STARTUP%", Environment.GetFolderPath(Environment.SpecialFolder.Startup), temp_file);
            return temp_file;
        }

        /// <summary>
        /// Replaces every occurrence of from; str must not be null.
        /// </summary>
        private string TextReplace(string from, string to, string str)
        {
            if (str.Contains(from))
                return str.Replace(from, to);
            else
                return str;
        }

        /* --- DL Updater.dll --- */
        private void Thread_CheckForUpdate()
        {
            // Begin is raised before cleanup; the later steps close the run with End or Error on
            // OnInstall.
            if (OnInstall != null)
                OnInstall(EvtDLPosition.Begin, null);
            // Removes the .bak files logged by the previous install before anything new is
            // fetched.
            DeleteOldFiles();
            try
            {
                if (OnDownloadingChecker != null)
                    OnDownloadingChecker(EvtDLPosition.Begin, null);

                // LoadFrom accepts a file path or a URL; the assembly must contain the type named
                // below.
                Assembly ass = Assembly.LoadFrom(url);

                // throwOnError true makes a missing type throw into the catch, which reports Error
                // on both events and stops the check.
                Type appli = ass.GetType("Lantelix.NetWorkServices.Update.Updater", true, false);
                iupdateinfo = (IUpdate)Activator.CreateInstance(appli);

                if (OnDownloadingChecker != null)
                    OnDownloadingChecker(EvtDLPosition.End, null);
            }
            catch (Exception e)
            {
                if (OnDownloadingChecker != null)
                    OnDownloadingChecker(EvtDLPosition.Error, e);

                if (OnInstall != null)
                    OnInstall(EvtDLPosition.Error, e);
                return;
            }
            // Runs on this worker thread, so its dialogs and events do too.
            RunUpdate();
        }

        /// <summary>
        /// Blanks the stored marker for the latest version, so CheckedVersion no longer sees it as
        /// seen, and turns off the consent prompt; the news may still show. Runs on the caller's
        /// thread.
        /// </summary>
        public void ForceUpdate()
        {
            setRegistryValue(CHECKED_VALUE, iupdateinfo.LastInfo.ProductVersion.ToString(), "");
            ask_for_update = false;
            RunUpdate();
        }

        private void RunUpdate()
        {
            if (iupdateinfo == null) return;

            EvtVersionChecking arg = new EvtVersionChecking(ask_for_update, show_news);
            // Handlers get whether the remote version is newer and that version, and may clear
            // arg.show_news to skip the news dialog.
            if (OnVersionChecking != null)
                OnVersionChecking(iupdateinfo.isNewerVersion, iupdateinfo.LastInfo.ProductVersion, arg);

            if (!iupdateinfo.isNewerVersion)
            {
                if (OnInstall != null)
                    OnInstall(EvtDLPosition.End, null);
                return;
            }


            // on affiche le message uniquement si on a pas déjà accepté cette nouvelle version (on a qu'une seule fois le droit de refuser une nouvelle version)
            if (CheckedVersion())
            {
                if (OnInstall != null)
                    OnInstall(EvtDLPosition.End, null);
                return;
            }

            // on affiche l'historique des changements
            if (arg.show_news)
                Afficher_news();

            // With prompting off, consent is assumed; otherwise only a Yes answer counts. The
            // auto-updater is fetched and run even after a refusal, because ExecuteAlways runs
            // whatever the answer; a failure there stops the update with OnInstall already
            // reporting Error.
            bool user_agree = !ask_for_update || AgreeToUpdate();
            // on télécharge l'updater.dll
            if (!DLAndExecuteDLL(user_agree)) return;

            // on stop l'opération
            if (!user_agree)
            {
                if (OnInstall != null)
                    OnInstall(EvtDLPosition.End, null);

                return;
            }
            DLFiles();
        }

        private bool AgreeToUpdate()
        {
            return MessageBox.Show(string.Format(Trans.GetString("AskForUpdate"), iupdateinfo.LastInfo.ProductVersion, iupdateinfo.LastInfo.ProductName), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private bool CheckedVersion()
        {
            if (getRegistryValue(CHECKED_VALUE, iupdateinfo.LastInfo.ProductVersion.ToString()) == CHECKED_VALUE)
            {
                return true;
            }

            setRegistryValue(CHECKED_VALUE, iupdateinfo.LastInfo.ProductVersion.ToString(), CHECKED_VALUE);
            return false;
        }

        private void Afficher_news()
        {
            string message = iupdateinfo.UpdateMessage();
            if (iupdateinfo != null && message != null)
            {
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// An absent or empty AutoUpdaterLink means there is no auto-updater and counts as success.
        /// Otherwise the file is downloaded synchronously into a temp file from TempFileGen; a
        /// failed download reports Error, with no exception, on OnDownloadingDLLUpdater and
        /// OnInstall, then returns false.
        /// </summary>
        private bool DLAndExecuteDLL(bool user_agree)
        {
            string autoUpdaterLink = iupdateinfo.AutoUpdaterLink();
            if (autoUpdaterLink != null && autoUpdaterLink != "")
            {
                string tmpfile = TempFileGen.getNewTempFile();
                DownloadedFile df = new DownloadedFile(autoUpdaterLink, tmpfile);
                if (OnDownloadingDLLUpdater != null)
                    OnDownloadingDLLUpdater(EvtDLPosition.Begin, null);

                if (!df.DownloadSync())
                {
                    if (OnDownloadingDLLUpdater != null)
                        OnDownloadingDLLUpdater(EvtDLPosition.Error, null);

                    if (OnInstall != null)
                        OnInstall(EvtDLPosition.Error, null);
                    return false;
                }
                if (OnDownloadingDLLUpdater != null)
                    OnDownloadingDLLUpdater(EvtDLPosition.End, null);

                return ExecuteDLL(user_agree, tmpfile);
            }
            return true;
        }

        /// <summary>
        /// Native runtime check of a file's strong-name signature; it returns false when the
        /// signature does not verify.
        /// </summary>
        [DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
        private static extern bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);

        private bool ExecuteDLL(bool user_agree, string tmpfile)
        {
            try
            {
                // Only an auto-updater whose strong-name signature holds and whose key is this
                // library's own is run.
                bool verified = false;
                byte[] key = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                // If this library has no public key, every auto-updater is refused. A downloaded
                // assembly with no public key is compared as an empty array, so it never matches.
                if (key == null || key.Length == 0 || !StrongNameSignatureVerificationEx(tmpfile, true, ref verified)
                    || !key.SequenceEqual(AssemblyName.GetAssemblyName(tmpfile).GetPublicKey() ?? new byte[0]))
                    throw new Exception("<UpdateClient> The auto-updater is not signed by this library's publisher");
                Assembly ass = Assembly.LoadFrom(tmpfile);
                Type au = ass.GetType("Lantelix.NetWorkServices.Update.AutoUpdater", true, false);
                IAutoUpdater iau = (IAutoUpdater)Activator.CreateInstance(au);
                // ExecuteAlways runs whether or not the user agreed. ExecuteIfAuthorized and
                // removal of the temp file happen only with consent; otherwise the file stays
                // registered with TempFileGen.
                iau.ExecuteAlways();
                if (user_agree)
                {
                    iau.ExecuteIfAuthorized();
                    TempFileGen.Delete(tmpfile);
                }
            }
            catch (Exception e)
            {
                // Verification, loading and execution failures all end the update with an
                // OnInstall Error and a false result.
                if (OnInstall != null)
                    OnInstall(EvtDLPosition.Error, e);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the download batch. A single target outside the program folder aborts before any
        /// download starts, so nothing is installed.
        /// </summary>
        private void DLFiles()
        {
            FileDownloader fd = new FileDownloader();
            lsttempfile = new List<KeyValuePair<string, IUpdatedFile>>();
            foreach (IUpdatedFile a in iupdateinfo.UpdatedFileList())
            {
                // An update replaces the program's own files: a target outside its folder stops it.
                if (!Path.GetFullPath(FullFileName(a)).StartsWith(UPDATE_FOLDER, StringComparison.OrdinalIgnoreCase))
                {
                    if (OnInstall != null)
                        OnInstall(EvtDLPosition.Error, new Exception("<UpdateClient> " + FullFileName(a) + " is outside " + UPDATE_FOLDER));
                    return;
                }
                // Pairing the temp path with its target lets InstallFiles move each download onto
                // the right file.
                string tempfilestring = TempFileGen.getNewTempFile("update");
                lsttempfile.Add(new KeyValuePair<string, IUpdatedFile>(tempfilestring, a));
                fd.Add(new DownloadedFile(a.Url, tempfilestring));
            }

            // Handlers are attached before StartDownload so no report is missed; the rest of the
            // install continues from fd_OnDownloading.
            fd.OnDownloading += new DelDLCheckEvent(fd_OnDownloading);
            fd.OnProgress += new DelDownloadingProgress(fd_OnProgress);
            fd.StartDownload();
        }

        private void fd_OnProgress(EvtDownloadingprogress progress)
        {
            if (OnDownloadingFiles != null)
                OnDownloadingFiles(progress);
        }

        /// <summary>
        /// Relays each batch status first. Begin needs nothing more, Error ends the update through
        /// OnInstall, and only End moves on to InstallFiles.
        /// </summary>
        private void fd_OnDownloading(EvtDLPosition status, Exception e)
        {
            if (OnDownloadingFilesStatus != null)
                OnDownloadingFilesStatus(status, e);

            if (status == EvtDLPosition.Begin) return;
            if (status == EvtDLPosition.Error)
            {
                if (OnInstall != null)
                    OnInstall(EvtDLPosition.Error, e);
                return;
            }
            if (status == EvtDLPosition.End)
            {
                InstallFiles();
            }
        }

        /// <summary>
        /// Replaces the targets in lsttempfile order and restarts the app only when every move
        /// succeeded.
        /// </summary>
        private void InstallFiles()
        {
            if (OnInstallingNewFiles != null)
                OnInstallingNewFiles(EvtDLPosition.Begin, null);
            StreamWriter sw = null;
            try
            {
                // new StreamWriter overwrites any earlier log, so it lists only this install's
                // backups.
                sw = new StreamWriter(UPDATE_LOG_PATH);
                foreach (KeyValuePair<string, IUpdatedFile> a in lsttempfile)
                {
                    string tempfile = a.Key;
                    IUpdatedFile file = a.Value;
                    string temp_file = FullFileName(file);
                    FileInfo fileinfo = new FileInfo(temp_file);
                    // An existing target is moved aside to name.bak, after deleting any stale
                    // .bak, and that path is logged. For example, C:\App\a.dll becomes
                    // C:\App\a.dll.bak, then the download is moved into C:\App\a.dll.
                    if (fileinfo.Exists)
                    {
                        string chemin_old_file = fileinfo.FullName + ".bak";
                        FileInfo oldfile = new FileInfo(chemin_old_file);
                        if (oldfile.Exists)
                            oldfile.Delete();
                        fileinfo.MoveTo(chemin_old_file);
                        sw.WriteLine(chemin_old_file);
                    }
                    else
                    {
                        // A new target gets its folder created first, because MoveTo needs the
                        // destination directory to exist.
                        Lantelix.DataManager.DataString.CreerDossier(Path.GetDirectoryName(temp_file));
                    }
                    FileInfo tmpfile = new FileInfo(tempfile);
                    tmpfile.MoveTo(temp_file);
                }
                sw.Close();
                if (OnInstallingNewFiles != null)
                    OnInstallingNewFiles(EvtDLPosition.End, null);
            }
            catch (Exception e)
            {
                // The backups moved so far stay listed for DeleteOldFiles.
                if (sw != null)
                    sw.Close();
                if (OnInstallingNewFiles != null)
                    OnInstallingNewFiles(EvtDLPosition.Error, e);

                if (OnInstall != null)
                    OnInstall(EvtDLPosition.Error, e);
                return;
            }

            if (OnInstall != null)
                OnInstall(EvtDLPosition.End, null);

            // Whether the user is asked first follows Ask_For_Restart.
            RestartApp(ask_for_restart);
        }

        /// <summary>
        /// Runs at the start of each check. A missing log (no previous install) makes the reader
        /// throw; this is reported as OnDeletingOldFiles Error and does not stop the check.
        /// </summary>
        private void DeleteOldFiles()
        {
            if (OnDeletingOldFiles != null)
                OnDeletingOldFiles(EvtDLPosition.Begin, null);
            try
            {
                StreamReader sr = new StreamReader(UPDATE_LOG_PATH);
                while (!sr.EndOfStream)
                {
                    string nomfichier = sr.ReadLine();
                    FileInfo fileinfo = new FileInfo(nomfichier);
                    if (fileinfo.Exists)
                    {
                        // Each backup is registered with TempFileGen before its Delete is called
                        // on it.
                        TempFileGen.addTempFile(nomfichier);
                        TempFileGen.Delete(nomfichier);
                    }
                }
                sr.Close();
                // The log itself is deleted last, after the reader is closed.
                TempFileGen.addTempFile(UPDATE_LOG_PATH);
                TempFileGen.Delete(UPDATE_LOG_PATH);

                if (OnDeletingOldFiles != null)
                    OnDeletingOldFiles(EvtDLPosition.End, null);
            }
            catch (Exception e)
            {
                if (OnDeletingOldFiles != null)
                    OnDeletingOldFiles(EvtDLPosition.Error, e);
            }
        }
    }
}
