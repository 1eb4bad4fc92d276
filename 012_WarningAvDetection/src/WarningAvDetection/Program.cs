/*
 * Starts the app as a single instance that shows a Warning form. When a later launch occurs, its
 * command line goes to the running form instead of opening a second window. IsUninstall becomes
 * the process exit code.
 */
namespace WarningAvDetection
{
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.ApplicationServices;

    internal static class Program
    {
        public static int IsUninstall;

        [STAThread]
        private static int Main()
        {
            try
            {
                IsUninstall = 0;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                string[] args = Environment.GetCommandLineArgs();

                var appController = new SingleInstanceController();

                // Run blocks until the main form closes, and only then is IsUninstall read and
                // returned.
                appController.Run(args);

                return IsUninstall;
            }
            catch
            {
                // Any exception during start-up or the run gives exit code 0.
                return 0;
            }
        }
    }

    public class SingleInstanceController : WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            IsSingleInstance = true;
            StartupNextInstance += this_StartupNextInstance;
        }

        void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            var form = MainForm as Warning;
            // At least three command-line entries are required: entries 1 and 2 go to LoadFile,
            // and entry 0 is not used.
            if (form == null || e.CommandLine == null || e.CommandLine.Count < 3)
                return;
            form.LoadFile(e.CommandLine[1], e.CommandLine[2]);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new Warning();
        }
    }
}
