using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AV;
using AvRunner;
using AvSrvEngine;
using AvUpdate;
using Helper;
using Setup;
using Xunit;

namespace Tests
{
    public class GuiShellTests
    {
        [Fact]
        public void DetectionsGetARiskLevelAndTheActionTheirRowRecommends()
        {
            var trojan = Engine.CreateFileStatusDataSer(ScanResult.Infected, "/home/u/a.exe", "Win.Trojan.Agent-1");
            var pua = Engine.CreateFileStatusDataSer(ScanResult.Infected, "/home/u/b.exe", "PUA.Win.b.exe.B");
            Assert.Equal(5, MalwareData.GetRiskLevel(trojan.MalwareInfo.Type));
            Assert.Equal(2, MalwareData.GetRiskLevel(pua.MalwareInfo.Type));
            Assert.Equal(3, MalwareData.GetRiskLevel("Unheard"));
            Assert.NotEqual(MalwareData.GetDescription("Unheard"), MalwareData.GetDescription(trojan.MalwareInfo.Type));

            MalwareData.AdjustCleaningAction(trojan);
            MalwareData.AdjustCleaningAction(pua);
            Assert.Equal(CleanAction.Quarantine, trojan.Action);
            // A PUA ".B" outside the program folder is to be deleted (there is no program folder under Mono).
            Assert.Equal(CleanAction.Delete, pua.Action);
        }
    }

    /// <summary>
    /// A second start of the GUI, with the engine service in the test process: Program.Main hands its
    /// arguments to the running window in CommandWatcher's command file.
    /// </summary>
    public partial class EngineServiceTests
    {
        [Fact]
        public void FilesHandedToASecondStartAreScannedByTheRunningWindow()
        {
            var start = DateTime.Now;
            Forward(new[] { Write("one.txt", "nothing"), Write("two.txt", "nothing either") }, () => SingleFileScansSince(start) == 2);
            Assert.Equal(2, SingleFileScansSince(start));
        }

        [Fact]
        public void AnExpiredTrialScansNoFileHandedToASecondStartAndShowsTheExpiredWindow()
        {
            var start = DateTime.Now;
            Global.TrialExpired = true;
            try
            {
                Assert.True(Forward(new[] { Write("one.txt", "nothing") }, () => false));
            }
            finally
            {
                Global.TrialExpired = false;
            }
            Assert.Equal(0, SingleFileScansSince(start));
        }

        [Fact]
        public void AnUpdateThatFailsSaysSoInTheUpdateWindow()
        {
            var result = Global.UpdateResult;
            using (var main = new BaseForm(new[] { "/minimize" }))
            using (var pop = new PopUpdate(false, main))
            {
                var handle = pop.Handle;
                var failed = new DefinitionFile(Installation.DatabasePath, "1.adb") { DownloadSuccess = false };
                typeof(PopUpdate).GetMethod("OnUpdateFinished", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pop, new object[] { new UpdateFinishedEventArgs(new List<DefinitionFile> { failed }) });
                Assert.Equal("UNABLE TO CHECK", pop.Controls.Find("lbNoUpdate", true).Single().Text);
            }
            Global.UpdateResult = result;
        }

        private static int SingleFileScansSince(DateTime start)
        {
            return new History(Engine.HistoryFolder).LoadFiles().Count(h => h.ScanType == ScanTypes.SingleFile && h.TimeStarted >= start);
        }

        /// <summary>
        /// Starts the main window in the tray and forwards the arguments as Program.Main does; runs its
        /// messages for up to five seconds, until done. True when the "trial expired" window was shown
        /// (it is closed).
        /// </summary>
        private static bool Forward(string[] args, Func<bool> done)
        {
            Global.IsRegistered = false;
            Global.IsFirstRun = false;
            using (var main = new BaseForm(new[] { "/minimize" }))
                return LicenceTests.ShowsTheExpiredWindow(() =>
                {
                    main.Show();
                    CommandWatcher.CreateCommand(string.Join("__del__", args));
                    for (var i = 0; i < 100 && !done(); i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                });
        }
    }
}
