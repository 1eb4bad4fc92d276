// Stand-in for AvSrvHelperRunner.exe, the maker's helper that starts the product's services when the
// service controller cannot (not in the repository). Helper.ServiceTool.StartAvSrv runs it from the
// program folder as `AvSrvHelperRunner.exe -interactive`, through the task ShieldAntivirusRunService
// or directly, and then waits for the engine's avstate.bin. Here it starts the engine service,
// EngineService.exe of its own folder, in Mono's service host as the README does, in the background
// and with the caller's environment (SHIELD_APPDATA, HOME), unless it is already running, and ends.
// The host's lock file is AppData/engine.lock: it holds the pid of the running service, and
// mono-service ends at once, starting nothing, while that process runs.
using System;
using System.Diagnostics;
using System.IO;
using AvSrvEngine;

namespace AvSrvHelperRunner
{
    static class Program
    {
        static void Main(string[] args)
        {
            var lockFile = Path.Combine(Engine.AppDataFolder, "engine.lock");
            var service = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EngineService.exe");
            Process.Start(new ProcessStartInfo("mono-service", string.Format("--no-daemon \"-l:{0}\" \"{1}\"", lockFile, service))
            {
                UseShellExecute = false
            });
        }
    }
}
