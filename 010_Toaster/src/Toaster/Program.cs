using System;
using System.Linq;
using System.Windows.Forms;
using AvSrvEngine;
using Bo;
using Helper;

namespace Toaster
{
    internal static class Program
    {
        /// <summary>
        /// Run by the product's popup tasks (Helper.ScheduledTasks). Without arguments (the trial
        /// popup) it shows popExpired with the files scanned and the threats cleaned of the scan
        /// history; "pushpopup &lt;guid&gt; &lt;image&gt; &lt;link&gt;" shows the back office's image,
        /// which opens its link when clicked.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The online configuration fills Global: the phone number and the product page shown.
            new Backoffice(null, true);

            if (args.Length == 4 && args[0] == "pushpopup")
            {
                var popup = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, TopMost = true };
                var image = new PictureBox { ImageLocation = args[2], SizeMode = PictureBoxSizeMode.AutoSize, Cursor = Cursors.Hand };
                image.Click += (s, e) => { Helper.Helper.GotoWeb(args[3]); popup.Close(); };
                popup.Controls.Add(image);
                Application.Run(popup);
                return;
            }

            var history = new History(Global.Settings.HistoryDirectory).LoadFiles().ToList();
            Application.Run(new popExpired(history.Sum(h => h.TotalScanned), history.Sum(h => h.CleanedCount)));
        }
    }
}
