using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSNCouleur.Tests
{
    /// <summary>
    /// Runs a test body on an STA thread, in the folder where the data files are copied.
    /// </summary>
    static class Gui
    {
        static Gui()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Gui).Assembly.Location);
        }

        public static void Run(Action body)
        {
            Exception error = null;
            Thread th = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// Lets the form handle its pending messages, as a user would wait for the screen.
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
