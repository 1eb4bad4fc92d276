using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// AvSrvHelperRunner.exe (stubs/AvSrvHelperRunner), as ServiceTool runs it when the GUI cannot reach
    /// the engine service; the service fetches its definitions from the back-office stand-in.
    /// </summary>
    [Collection(BackofficeStandIn.Collection)]
    public class HelperRunnerTests : ProductTestEnv
    {
        [Fact]
        public void TheRunnerStartsTheEngineServiceUnlessItIsRunning()
        {
            var lockFile = Path.Combine(AppData, "engine.lock");
            Run();
            for (var i = 0; i < 600 && !File.Exists(Path.Combine(AppData, "avstate.bin")); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(AppData, "avstate.bin")));
            Run();
            Thread.Sleep(2000);
            Assert.Equal(1, Directory.GetDirectories("/proc").Count(p => ReadCommandLine(p).Contains(lockFile)));
        }

        private static void Run()
        {
            var runner = Path.Combine(Path.GetDirectoryName(typeof(HelperRunnerTests).Assembly.Location), "AvSrvHelperRunner.exe");
            using (var p = Process.Start(new ProcessStartInfo("mono", "\"" + runner + "\" -interactive") { UseShellExecute = false }))
                Assert.True(p.WaitForExit(30000));
        }

        private static string ReadCommandLine(string process)
        {
            try
            {
                return File.ReadAllText(process + "/cmdline");
            }
            catch (IOException)
            {
                return string.Empty;
            }
        }
    }
}
