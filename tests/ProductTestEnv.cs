using System;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// Gives each test of the product's programs fresh SHIELD_APPDATA and TASKSCHEDULER_DIR folders
    /// and an empty HKCU\Software\ShieldAntivirus. (HOME, where Mono keeps HKCU, is the test
    /// project's own: Tests.csproj sets it for the test host.)
    /// </summary>
    public abstract class ProductTestEnv : IDisposable
    {
        private readonly string _oldAppData = Environment.GetEnvironmentVariable("SHIELD_APPDATA");
        protected readonly string AppData = EngineTestFolders.NewFolder();

        protected ProductTestEnv()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", AppData);
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", EngineTestFolders.NewFolder());
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ShieldAntivirus", false);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", _oldAppData);
        }
    }
}
