/*
 * Starts the application inside a crash logger.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lantelix;
using Lantelix.NetWorkServices;
using MSN_Couleur.Graphic;
using MSN_Couleur.Motif;

namespace MSN_Couleur
{
    static class Program
    {
        public static CrashLogger logger;
        public static DateTime DeadLine = new DateTime(2010,4,28);
        
        [STAThread]
        static void Main()
        {
            logger = new CrashLogger();
            // Crash reports are sent to this address.
            logger.Option_UrlPOST = "http://www.colorchat.example/interact/crash.php";

            // The log file sits in the executable's folder.
            logger.Option_FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Config.ExecLogFile);
            // Run is passed to the logger rather than called directly.
            logger.RunMethod(new CrashLogger.DelCallBack(Run));
        }

        static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before the form is built, so the logger is ready when the form starts.
            AtomicElement.Logger = logger;
            Application.Run(new FrmMSNCouleur());
        }
    }
}
