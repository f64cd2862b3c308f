/*
 * Downloads resources over the web with WebClient, either one at a time or as an ordered batch.
 * DownloadedFile wraps one WebClient per URL and offers blocking and async downloads to a file, a
 * byte array or a string. It tracks State and LastError, and it re-raises the WebClient events
 * with itself as sender. FileDownloader is a list of these that downloads them in sequence:
 * StartDownload resets the counters and calls DLNextFiles, which starts the current file
 * asynchronously. That file's completion handler advances the index and calls DLNextFiles again
 * until the list ends or an error stops the run. Progress goes through one shared
 * EvtDownloadingprogress, whose sizes accumulate in last_size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace Lantelix.NetWorkServices
{
    /// <summary>
    /// Classe d'event la progression de téléchargement
    /// </summary>
    public class EvtDownloadingprogress
    {
        /// <summary>
        /// Fixed when the object is created; totalsize keeps growing as files report their sizes.
        /// </summary>
        int nbfiles;
        int totalsize;

        int currentfiles;
        int currentsize;

        /// <summary>
        /// Setters are internal, so only code in this assembly, such as FileDownloader, moves the
        /// counters.
        /// </summary>
        public int NbFiles { get { return nbfiles; } }
        public int TotalSize { get { return totalsize; } internal set { totalsize = value; } }
        public int CurrentFiles { get { return currentfiles; } internal set { currentfiles = value; } }
        public int CurrentSize { get { return currentsize; } internal set { currentsize = value; } }

        internal EvtDownloadingprogress(int NbFiles, int TotalSize)
        {
            nbfiles = NbFiles;
            totalsize = TotalSize;
        }
    }

    /// <summary>
    /// Classe de gestion du téléchargement de fichiers.
    /// </summary>
    public class DownloadedFile
    {
        string url;
        string localpath;
        Exception last_error;
        EvtDLState state;

        public string Url { get { return url; } }
        public string LocalPath { get { return localpath; } }
        public Exception LastError { get { return last_error; } protected set { last_error = value; } }
        public EvtDLState State { get { return state; } protected set { state = value; } }

        /// <summary>
        /// Handlers receive the DownloadedFile as sender rather than the underlying WebClient.
        /// </summary>
        public event DownloadProgressChangedEventHandler OnDownloadProgressChanged;
        public event AsyncCompletedEventHandler OnDownloadFileCompleted;
        public event DownloadDataCompletedEventHandler OnDownloadDataCompleted;
        public event DownloadStringCompletedEventHandler OnDownloadStringCompleted;

        /// <summary>
        /// Chains to the url constructor so the WebClient handlers are wired before the path is
        /// stored.
        /// </summary>
        public DownloadedFile(string url, string localpath)
            : this(url)
        {
            this.localpath = localpath;
        }

        /// <summary>
        /// One WebClient per instance, shared by every download method, so each instance runs one
        /// operation at a time.
        /// </summary>
        WebClient client = new WebClient();

        public DownloadedFile(string url)
        {
            this.url = url;

            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(client_DownloadDataCompleted);
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(client_DownloadStringCompleted);
        }

        /// <summary>
        /// Télécharge le fichier de manière synchrone
        /// </summary>
        /// <returns></returns>
        public bool DownloadSync()
        {
            return DownloadSync(localpath);
        }

        /// <summary>
        /// Télécharge le fichier de manière synchrone
        /// </summary>
        /// <param name="localpath"></param>
        /// <returns></returns>
        public bool DownloadSync(string localpath)
        {
            // A null path throws before State or the stored path change.
            if (localpath == null)
                throw new ArgumentException("LocalPath not set");
            // Stores the path so later parameterless calls reuse it.
            this.localpath = localpath;

            InitDL(false);
            try
            {
                State = EvtDLState.Downloading;
                // Blocks until done; any exception is stored in LastError and reported as false
                // rather than rethrown.
                client.DownloadFile(url, localpath);
                State = EvtDLState.Success;
                return true;
            }
            catch (Exception ex)
            {
                State = EvtDLState.Failled;
                LastError = ex;
                return false;
            }
        }

        /// <summary>
        /// Télécharge le fichier de manière asynchrone
        /// </summary>
        public void DownloadAsync()
        {
            DownloadAsync(localpath);
        }

        /// <summary>
        /// Télécharge le fichier de manière asynchrone
        /// </summary>
        /// <param name="localpath"></param>
        public void DownloadAsync(string localpath)
        {
            if (localpath == null)
            {
                // Unlike the blocking variant, a missing path also marks the download as failed
                // before throwing.
                State = EvtDLState.Failled;
                throw new ArgumentException("LocalPath not set");
            }
            this.localpath = localpath;

            InitDL(true);
            State = EvtDLState.Downloading;
            // new Uri can throw on a malformed url after State is already Downloading; otherwise
            // the outcome arrives through client_DownloadFileCompleted.
            client.DownloadFileAsync(new Uri(url), localpath);
        }

        /// <summary>
        /// Returns null on failure, with the cause in LastError.
        /// </summary>
        public byte[] DownloadDataSync()
        {
            InitDL(false);
            try
            {
                State = EvtDLState.Downloading;
                byte[] d = client.DownloadData(url);
                State = EvtDLState.Success;
                return d;
            }
            catch (Exception ex)
            {
                State = EvtDLState.Failled;
                LastError = ex;
                return null;
            }
        }

        public void DownloadDataAsync()
        {
            InitDL(true);

            State = EvtDLState.Downloading;
            client.DownloadDataAsync(new Uri(url));
        }

        /// <summary>
        /// Returns null on failure, with the cause in LastError.
        /// </summary>
        public string DownloadStringSync()
        {
            InitDL(false);
            try
            {
                State = EvtDLState.Downloading;
                string d = client.DownloadString(url);
                State = EvtDLState.Success;
                return d;
            }
            catch (Exception ex)
            {
                State = EvtDLState.Failled;
                LastError = ex;
                return null;
            }
        }

        public void DownloadStringAsync()
        {
            InitDL(true);
            State = EvtDLState.Downloading;
            client.DownloadStringAsync(new Uri(url));
        }

        /// <summary>
        /// State and LastError are set at once; the completion event that follows overwrites
        /// LastError with its own e.Error.
        /// </summary>
        public void CancelAsync()
        {
            client.CancelAsync();
            State = EvtDLState.Failled;
            LastError = new Exception("Téléchargement annulé par l'utilisateur");
        }

        void InitDL(bool async) { }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        { if (OnDownloadProgressChanged != null) OnDownloadProgressChanged(this, e); }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            LastError = e.Error;
            // Success needs both no error and no cancellation; a cancelled download with a null
            // error still counts as failed.
            State = LastError == null && !e.Cancelled ? EvtDLState.Success : EvtDLState.Failled;
            if (OnDownloadFileCompleted != null) OnDownloadFileCompleted(this, e);
        }

        void client_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            LastError = e.Error;
            State = LastError == null && !e.Cancelled ? EvtDLState.Success : EvtDLState.Failled;
            if (OnDownloadDataCompleted != null) OnDownloadDataCompleted(this, e);
        }

        void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            LastError = e.Error;
            State = LastError == null && !e.Cancelled ? EvtDLState.Success : EvtDLState.Failled;
            if (OnDownloadStringCompleted != null) OnDownloadStringCompleted(this, e);
        }
    }
    /// <summary>
    /// Classe de gestion du téléchargement d'un lot de fichiers.
    /// </summary>
    public class FileDownloader : List<DownloadedFile>
    {
        /// <summary>
        /// Evenement de progression du téléchargement
        /// </summary>
        public event DelDLCheckEvent OnDownloading;

        /// <summary>
        /// Evenement de progression du téléchargement
        /// </summary>
        public event DelDownloadingProgress OnProgress;

        /// <summary>
        /// Set for the whole duration of a run; it blocks a second StartDownload until End or Error
        /// clears it.
        /// </summary>
        bool start;


        /// <summary>
        /// Zero-based index of the file now downloading.
        /// </summary>
        int current_idx;

        /// <summary>
        /// Bytes from files already finished, used as the base for the current file's progress.
        /// </summary>
        int last_size;
        EvtDownloadingprogress progress;

        public int NbFiles { get { return Count; } }

        bool continue_on_error;

        /// <summary>
        /// Autoriser l'exection du Téléchargement en cas d'erreur de fichiers
        /// </summary>
        public bool ContinueOnError { get { return continue_on_error; } set { continue_on_error = value; } }

        public FileDownloader()
        {
        }

        /// <summary>
        /// Folds the finished file into the base: if last_size was 1000 and the file reported 500
        /// bytes, TotalSize is 1500 and that becomes the new last_size.
        /// </summary>
        void df_OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            last_size = progress.TotalSize;
            progress.CurrentSize = last_size;

            if (OnProgress != null)
                OnProgress(progress);

            // Only e.Error is checked; with ContinueOnError set, a failed file is skipped silently
            // and End is still raised when the list is done.
            if (e.Error != null && !ContinueOnError)
            {
                if (OnDownloading != null)
                    OnDownloading(EvtDLPosition.Error, e.Error);
                // Without ContinueOnError the run stops here, End is never raised, and
                // StartDownload may be called again.
                start = false;
                return;
            }
            current_idx++;
            DLNextFiles();

        }

        void df_OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // With last_size 1500, 200 bytes received and 800 expected, CurrentSize becomes 1700
            // and TotalSize 2300; files not yet started are not counted.
            progress.CurrentSize = last_size + (int)e.BytesReceived;
            // A server that sends no length reports -1; the bytes received so far stand for it.
            progress.TotalSize = last_size + (int)Math.Max(e.TotalBytesToReceive, e.BytesReceived);
            if (OnProgress != null)
                OnProgress(progress);
        }

        /// <summary>
        /// Demarre le processue de téléchargement.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void StartDownload()
        {
            // Locking on the type makes the check-and-set a single step across every
            // FileDownloader instance, so a call during a run returns without effect.
            lock (typeof(FileDownloader))
            {
                if (start) return;
                start = true;
            }

            current_idx = 0;
            last_size = 0;
            // The total starts at zero and grows only as each file reports its size.
            progress = new EvtDownloadingprogress(Count, last_size);

            if (OnDownloading != null)
                OnDownloading(EvtDLPosition.Begin, null);

            DLNextFiles();
        }

        /// <summary>
        /// Télécharge le prochain fichiers
        /// </summary>
        void DLNextFiles()
        {
            // An empty list goes straight to End and clears start.
            if (current_idx < Count)
            {
                // Since the index is zero-based, CurrentFiles equals the number of files already
                // finished.
                progress.CurrentFiles = current_idx;
                DownloadedFile df = this[current_idx];
                // The handlers are removed before they are added, so starting the same list again
                // fires each event once.
                df.OnDownloadProgressChanged -= new DownloadProgressChangedEventHandler(df_OnDownloadProgressChanged);
                df.OnDownloadFileCompleted -= new AsyncCompletedEventHandler(df_OnDownloadFileCompleted);
                df.OnDownloadProgressChanged += new DownloadProgressChangedEventHandler(df_OnDownloadProgressChanged);
                df.OnDownloadFileCompleted += new AsyncCompletedEventHandler(df_OnDownloadFileCompleted);
                // A file that can't start (no local path, malformed url) ends as a failed download.
                try { df.DownloadAsync(); }
                catch (Exception ex) { df_OnDownloadFileCompleted(df, new AsyncCompletedEventArgs(ex, false, null)); }
            }
            else
            {
                if (OnDownloading != null)
                    OnDownloading(EvtDLPosition.End, null);
                start = false;
            }
        }
    }

}
