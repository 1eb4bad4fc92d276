using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using AV;
using Xunit;

namespace Tests
{
    [Collection(BackofficeStandIn.Collection)]
    public class CrashReportTests : ProductTestEnv
    {
        private readonly string _reports;

        public CrashReportTests(BackofficeStandIn backoffice)
        {
            _reports = Path.Combine(backoffice.DataFolder, "reports");
        }

        [Fact]
        public void ACrashReportTellsTheExceptionItsInnerExceptionsAndTheStack()
        {
            string mark = Guid.NewGuid().ToString("N");
            Exception crash;
            try
            {
                try { throw new IOException("disk gone " + mark); }
                catch (Exception inner) { throw new InvalidOperationException("scan failed " + mark, inner); }
            }
            catch (Exception e) { crash = e; }

            CrashManager.SendBugReport(crash);

            var report = Reports().Single(f => f["Text"].Contains("scan failed " + mark));
            Assert.Equal("Crash", report["stats"]);
            Assert.Contains("Type #0 System.IO.IOException", report["Text"]);
            Assert.Contains("Message #0: disk gone " + mark, report["Text"]);
            Assert.Contains("StackTrace:", report["Text"]);
        }

        [Fact]
        public void AGuiThatFailsRestartsOnceThenExits()
        {
            // Made-up data: a settings value the window cannot read, and the engine service's status
            // file, so that the start does not wait for a service.
            File.WriteAllText(Path.Combine(AppData, "AvSvc.settings"), "ApEnabled = maybe");
            // (AvServiceEng's own path may be another test's folder: it is fixed at its first use.)
            File.WriteAllText(Path.Combine(AppData, "avstate.bin"), string.Empty);
            string log = Path.Combine(AppData, "Log.txt");
            Func<string, int> count = text => File.ReadAllText(log).Split(new[] { text }, StringSplitOptions.None).Length - 1;

            var gui = typeof(BaseForm).Assembly.Location;
            using (var p = Process.Start(new ProcessStartInfo("mono", "\"" + gui + "\" nosplash") { UseShellExecute = false }))
                Assert.True(p.WaitForExit(60000));
            // The restarted copy fails too, reports, and ends (it holds AppData/instance while it runs).
            for (int i = 0; i < 600 && !(File.Exists(log) && count("UNHANDLED EXCEPTION") == 2 && InstanceFree()); i++)
                Thread.Sleep(100);
            Thread.Sleep(3000);

            Assert.Equal(2, count("STARTED WITH ARGUMENTS"));
            Assert.Equal(1, count("Restarting application..."));
            // Each failure is reported, and AP_Control uploads the logs under the report's id.
            var uploadedLogs = Reports().Where(f => f["Text"].Contains("get_ApEnabled")).Select(f => Path.Combine(_reports, f["Id"], "Log.txt")).ToList();
            Assert.Equal(2, uploadedLogs.Count);
            for (int i = 0; i < 100 && !uploadedLogs.All(File.Exists); i++)
                Thread.Sleep(100);
            Assert.All(uploadedLogs, l => Assert.Contains("UNHANDLED EXCEPTION", File.ReadAllText(l)));
        }

        private bool InstanceFree()
        {
            try
            {
                using (var f = new FileStream(Path.Combine(AppData, "instance"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    f.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        // The reports posted to BugReportLink, each a form: stats, Id, Text...
        private System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<string, string>> Reports()
        {
            return Directory.GetFiles(_reports, "*.txt").Select(f => File.ReadAllText(f).Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => WebUtility.UrlDecode(p.Length > 1 ? p[1] : "")));
        }
    }
}
