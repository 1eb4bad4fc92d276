using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// Gives each test of the product's programs an empty SHIELD_APPDATA folder (one folder for the
    /// run, emptied: the product keeps paths below it in static fields), a fresh TASKSCHEDULER_DIR
    /// and an empty HKCU\Software\ShieldAntivirus, and stops an engine service they start. (HOME,
    /// where Mono keeps HKCU, is the test project's own: Tests.csproj sets it for the test host.)
    /// </summary>
    public abstract class ProductTestEnv : IDisposable
    {
        // AppData first: EngineTestFolders sets the run's SHIELD_APPDATA, which Dispose puts back (not an
        // unset one, which is the machine's product folder).
        protected readonly string AppData = Path.Combine(EngineTestFolders.AppData, "product");
        private readonly string _oldAppData = Environment.GetEnvironmentVariable("SHIELD_APPDATA");

        protected ProductTestEnv()
        {
            if (Directory.Exists(AppData))
                Directory.Delete(AppData, true);
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", AppData);
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", EngineTestFolders.NewFolder());
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ShieldAntivirus", false);
        }

        public void Dispose()
        {
            // An engine service that the test's programs started through AvSrvHelperRunner (mono-service
            // keeps its pid in AppData/engine.lock) is stopped.
            var engineLock = Path.Combine(AppData, "engine.lock");
            int pid;
            if (File.Exists(engineLock) && int.TryParse(File.ReadAllText(engineLock).Trim(), out pid))
            {
                try
                {
                    using (var service = Process.GetProcessById(pid))
                    {
                        service.Kill();
                        service.WaitForExit(10000);
                    }
                }
                catch (ArgumentException)
                {
                    // It has ended.
                }
            }
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", _oldAppData);
        }
    }
}
