/*
 * Collects a timestamped text log in memory and runs an application entry point, a form or any
 * callback inside a try/catch. When the callback throws, the whole InnerException chain is logged,
 * OnError is raised and, if Option_UrlPOST is set, a separate thread asks the user whether to post
 * the log to that URL. The log is then written to Option_FileName when it is set. Set
 * Option_FileName and Option_UrlPOST before calling RunApplication or RunMethod, because the
 * failure path reads them at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using System.IO;
using Microsoft.Win32;

namespace Lantelix.NetWorkServices
{
    /// <summary>
    /// Sert de log en cas de crash de l'applications
    /// </summary>
    /// <example>
    /// class Program
    /// {
    ///     static void Main()
    ///     {
    ///        CrashLogger logger = new CrashLogger();
    ///
    ///        logger.LogMessage("Entered Main");
    ///
    ///        logger.Option_UrlPOST = HttpPostUrl;
    ///        logger.RunApplication();
    ///     }
    /// }
    ///
    /// </example>
    public class CrashLogger
    {
        /// <summary>
        /// Carries the outermost exception given to LogError to OnError handlers; it can't be
        /// changed after construction.
        /// </summary>
        public class ErrorDetails
        {
            Exception ex;
            public Exception Exception { get { return ex; } }

            public ErrorDetails(Exception ex)
            {
                this.ex = ex;
            }
        }

        public delegate void DelCallBack();
        /// <summary>
        /// LogError invokes these handlers without reading the bool they return.
        /// </summary>
        public delegate bool DelError(ErrorDetails e);

        /// <summary>
        /// Raised once per LogError call, after every exception in the chain is logged; failures
        /// inside AskAndPostLog, including a user refusal, raise it too.
        /// </summary>
        public event DelError OnError;

        /// <summary>
        /// Holds the entire accumulated text; assigning it replaces everything logged so far.
        /// </summary>
        public string Log { get { return log; } set { log = value; } }
        /// <summary>
        /// When null, Write2Disk does nothing; otherwise the file is overwritten with the full log
        /// on each write.
        /// </summary>
        public string Option_FileName { get { return filename; } set { filename = value; } }
        /// <summary>
        /// When null, a failure is only logged and written to disk, with no send thread started.
        /// </summary>
        public string Option_UrlPOST { get { return url_post; } set { url_post = value; } }
        public bool Option_ShowWarning { get { return warning; } set { warning = value; } }

        string log = "";
        string filename;
        string url_post;
        bool warning;


        /// <summary>
        /// constructeur standard
        /// </summary>
        public CrashLogger()
        {
            // The first log line records the product name and version reported by Application.
            LogMessage(string.Format("Start logging for {0} ({1})", Application.ProductName, Application.ProductVersion));
        }

        /// <summary>
        /// Gives the log one last write to disk when the instance is finalized.
        /// </summary>
        ~CrashLogger()
        {
            Write2Disk();
        }

        /// <summary>
        /// Enregistre un message
        /// </summary>
        /// <param name="message"></param>
        public void LogMessage(string message)
        {
            DateTime d = DateTime.Now;
            // Pads the year to four digits and the month and day to two (month 3 gives "03"), then
            // adds the long time string, "> ", the message and a newline.
            Log += string.Format("{0:d4}/{1:d2}/{2:d2}-{3}> {4}" + Environment.NewLine, d.Year, d.Month, d.Day, d.ToLongTimeString(), message);
        }

        /// <summary>
        /// Enregistre les infos d'une exception
        /// </summary>
        /// <param name="ex"></param>
        public void LogError(Exception ex)
        {
            // Walks from the outermost exception inward, logging type and message for each; a
            // stack trace is logged only when the exception has one.
            Exception e = ex;
            do
            {
                LogMessage(string.Format("\t[{0}] -> {1}", e.GetType().ToString(), e.Message));
                // Three-space frame indents become two tabs so frames sit under their exception
                // line.
                if (e.StackTrace != null)
                    LogMessage(e.StackTrace.Replace("   ", "\t\t"));
            }
            while ((e = e.InnerException) != null);
            // Handlers receive the original outermost exception, not the innermost one reached by
            // the loop.
            if (OnError != null) OnError(new ErrorDetails(ex));
        }

        /// <summary>
        /// Vide le log
        /// </summary>
        public void Clear()
        {
            Log = "";
        }

        /// <summary>
        /// Lance l'applications
        /// </summary>
        public void RunApplication()
        {
            // A null form makes RunApplication(Form) call Application.Run with no main form.
            RunApplication(null);
        }

        /// <summary>
        /// lance l'applications
        /// </summary>
        /// <typeparam name="F"></typeparam>
        public void RunApplication<F>()
            where F : Form, new()
        {
            Form lformmain = null;
            try
            {
                // F is constructed inside the try, so an exception from its constructor is still
                // logged, sent and written to disk.
                lformmain = new F();
                RunApplication(lformmain);
            }
            catch (Exception ex)
            {
                LogError(ex);
                SendLog(false);
                Write2Disk();
            }
        }

        /// <summary>
        /// lance l'applications
        /// </summary>
        public void RunApplication(Form f)
        {
            if (f == null)
                RunMethod(Application.Run);
            else
                RunMethod(delegate
                {
                    Application.Run(f);
                });
        }

        /// <summary>
        /// Affiche une fenêtre
        /// </summary>
        /// <param name="f"></param>
        public void FormShow(Form f)
        {
            // Show returns without waiting for the form to close, so only exceptions thrown during
            // that call reach RunMethod's catch.
            RunMethod(f.Show);
        }

        /// <summary>
        /// Affiche une boite de dialog
        /// </summary>
        /// <param name="f"></param>
        public void FormShowDialog(Form f)
        {
            // The anonymous delegate drops the DialogResult so the call matches DelCallBack.
            RunMethod(delegate { f.ShowDialog(); });
        }

        /// <summary>
        /// Lance une méthode
        /// </summary>
        /// <param name="method"></param>
        public void RunMethod(DelCallBack method)
        {
            try
            {
                method();
                // On success SendLog(true) returns at once, so nothing is sent.
                SendLog(true);
            }
            catch (Exception ex)
            {
                LogError(ex);
                SendLog(false);
            }
            finally
            {
                // Runs on success and failure alike; after a failure the log reaches disk twice,
                // because SendLog also writes it.
                Write2Disk();
            }
        }

        /// <summary>
        /// Envoi un log après que l'utilisateur ai confirmé ou que l'application ai crashé
        /// </summary>
        /// <param name="succeded"></param>
        void SendLog(bool succeded)
        {
            // Only failures go further.
            if (succeded) return;
            if (url_post != null)
            {
                // The prompt and the post run on this thread, so SendLog returns without waiting
                // for the user.
                Thread th = new Thread(AskAndPostLog) { Name = "Sending CrashLog", Priority = ThreadPriority.Lowest };
                th.Start();
            }
            // This write happens before the thread ends, so the user's answer or a send error is
            // on disk only after a later write.
            Write2Disk();
        }

        /// <summary>
        /// Ecrit le log sur le disque
        /// </summary>
        void Write2Disk()
        {
            if (filename != null)
            {
                try
                {
                    // Passing false overwrites the file, so it always holds exactly the current
                    // log; any write error is swallowed.
                    using (TextWriter w = new StreamWriter(filename, false))
                        w.Write(log);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Demande à l'utilisateur s'il accepte d'envoyer le fichier de logs
        /// </summary>
        void AskAndPostLog()
        {
            try
            {
                // The current log goes into a CrashInfo passed by ref to the dialog; Login and
                // Email are read from whatever instance it holds afterwards.
                CrashInfo ci = new CrashInfo(Log);
                // A No answer becomes an exception so the refusal is recorded in the log by the
                // catch below.
                if (FrmCrashLogger.ShowDialog(ref ci) == System.Windows.Forms.DialogResult.No)
                    throw new Exception("<CrashLogger> User refused to send log");

                // The culture comes from this send thread; the posted log is the logger's own
                // field, not ci.Log.
                string resp = HttpPost(url_post, Thread.CurrentThread.CurrentCulture.Name, ci.Login, ci.Email);
                // Any non-empty server reply is shown to the user.
                if (resp != null && resp != "")
                    MessageBox.Show(resp);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Envoi la requette au serveur
        /// </summary>
        /// <param name="URI"></param>
        /// <param name="lang"></param>
        /// <param name="login"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        string HttpPost(string URI, string lang, string login, string email)
        {
            // Each pair is escaped by HTTP.Post; a null or empty login or email is sent as the
            // text NULL.
            List<KeyValuePair<string, string>> ar = new List<KeyValuePair<string, string>>();
            ar.Add(new KeyValuePair<string, string>("appli", Application.ProductName));
            ar.Add(new KeyValuePair<string, string>("version", Application.ProductVersion));
            ar.Add(new KeyValuePair<string, string>("lang", lang));
            ar.Add(new KeyValuePair<string, string>("login", login));
            ar.Add(new KeyValuePair<string, string>("email", email));
            ar.Add(new KeyValuePair<string, string>("log", log));
            return HTTP.Post(URI, ar.ToArray());
        }

    }
    /// <summary>
    /// Bundles the log text with the login and email entered for a crash report.
    /// </summary>
    class CrashInfo
    {
        string log;
        string login;
        string email;

        public string Log { get { return log; } set { log = value; } }
        public string Login { get { return login; } set { login = value; } }
        public string Email { get { return email; } set { email = value; } }

        public CrashInfo(string log)
        {
            this.log = log;
        }
    }
}
