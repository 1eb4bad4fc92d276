using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AV;
using AvSrvEngine;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Manage pages of the GUI's main form, with the engine service in the test process.
    /// </summary>
    public partial class EngineServiceTests
    {
        [Fact]
        public void QuarantinedItemsAndScanReportsOlderThanTheirDaysAreDeletedWhenTheirPagesOpen()
        {
            Global.Settings.DaysToKeepQuarantinedItems = 10;
            Global.Settings.DaysToKeepHistoryItems = 10;
            var keptItem = Quarantined(9);
            var oldItem = Quarantined(11);
            var keptReport = Report(9);
            var oldReport = Report(11);

            using (var form = new BaseForm(new string[0]))
            {
                // The pages answer through BeginInvoke, which needs the form's handle.
                GC.KeepAlive(form.Handle);
                form.ShowPage(Page.ManageQuarantine);
                form.ShowPage(Page.ManageHistory);
                // The pages ask the service to delete; its answers come back through the form's loop.
                for (var i = 0; i < 100; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            // The quarantine page stays subscribed to the proxy: the tests after it get a new one.
            Assert.True(Global.CreateProxy());
            Assert.False(File.Exists(oldItem));
            Assert.True(File.Exists(keptItem));
            Assert.False(File.Exists(oldReport));
            Assert.True(File.Exists(keptReport));
        }

        private static string Quarantined(int daysOld)
        {
            var item = new QuarantineItem
            {
                OriginalPath = "/made/up/" + daysOld + ".exe", QuarantinePath = Path.Combine(Engine.QuarantineFolder, Guid.NewGuid().ToString()),
                RiskType = "Trojan", Md5 = "", MalwareName = "Win.Trojan.Made", MalwareDescription = "", DateAdded = DateTime.Now.AddDays(-daysOld).ToBinary()
            };
            var header = item.Serialize();
            File.WriteAllBytes(item.QuarantinePath, BitConverter.GetBytes(header.Length).Concat(header).ToArray());
            return item.QuarantinePath;
        }

        private static string Report(int daysOld)
        {
            var report = new HistoryFile { ScanType = ScanTypes.Quick, RunType = RunTypes.Manual, DefinitionsVersion = "1", TimeStarted = DateTime.Now.AddDays(-daysOld) };
            report.Save();
            return report.FilePath;
        }
    }
}
