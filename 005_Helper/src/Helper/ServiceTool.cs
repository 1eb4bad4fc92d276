using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Helper;
using AvSrvEngine;
using Microsoft.Win32;
using Setup;
using IO = System.IO;

namespace Helper
{
    /// <summary>
    /// Restarts and waits for the suite's services. When the service controller fails, it tries a
    /// scheduled task first and then an elevated launcher.
    /// </summary>
    public static class ServiceTool
    {
        /// <summary>
        /// Names are the label prefix plus the asset name, so only this label's installed services
        /// match.
        /// </summary>
        public static readonly string AvSrvServiceName = string.Format("{0}{1}", LabelSetup.LabelName, Assets.AvSrvServiceName);
        public static readonly string AvUpdaterServiceName = string.Format("{0}{1}", LabelSetup.LabelName, Assets.AvUpdaterServiceName);
        public static readonly string RestartPath = IO.Path.Combine(Installation.AppData, Assets.ServicesRestartPath);

        // A service the controller cannot reach (no service control manager, as under Mono)
        // counts as not found.
        private static ServiceController FindService(string serviceName)
        {
            try
            {
                return ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool IsServiceRunning(string serviceName)
        {
            // The match is exact and case-sensitive; a missing service counts as not running
            // instead of throwing.
            var service = FindService(serviceName);
            if (service == null)
                return false;
            return service.Status == ServiceControllerStatus.Running;
        }

        public static void WaitForStatusRunning()
        {
            var serviceController = FindService(AvSrvServiceName);
            if (serviceController == null)
                return;
            // Waits only while a start is pending, and without a timeout. A stopped service
            // returns at once.
            if (serviceController.Status == ServiceControllerStatus.StartPending)
                serviceController.WaitForStatus(ServiceControllerStatus.Running);
        }

        public static void RestartService(string serviceName)
        {
            try
            {
                var serviceController = FindService(serviceName);
                if (serviceController == null)
                {
                    Logger.AppendLine("Service Reset", "Cannot find service", false);
                    StartAvSrv();
                }
                else
                {
                    // Stop is skipped when the service is already stopped, because
                    // ServiceController throws InvalidOperationException in that state.
                    if (serviceController.Status != ServiceControllerStatus.Stopped)
                    {
                        serviceController.Stop();
                        serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running);
                    ClearStatus();
                }
            }
            catch (InvalidOperationException invalidOperationException)
            {
                Logger.AppendLine("RestartService", invalidOperationException.Message, false);
                if (IO.File.Exists(RestartPath))
                {
                    Logger.AppendLine("file exist", string.Empty, false);
                    ClearStatus();
                }
                // An empty file at RestartPath marks the fallback path. ClearStatus removes it
                // after a restart is confirmed.
                IO.File.WriteAllText(RestartPath, string.Empty);
                StartAvSrv();
            }
        }

        private static void StartAvSrv()
        {
            ScheduledTasks.CreateRunServiceTaskTaskAsAdmin();
            // The elevated launcher runs only if running the scheduled task reports failure.
            if (!ScheduledTasks.RunCreateRunService())
            {
                RunCreateRunService();
            }
        }

        private static void RunCreateRunService()
        {
            var path = IO.Path.Combine(Installation.ProgramPath, Assets.AvSrvHelperRunnerServiceExe);
            // The "runas" verb needs UseShellExecute and can show an elevation prompt.
            var processStartInfo = new ProcessStartInfo
            {
                FileName = path,
                Arguments = "-interactive",
                UseShellExecute = true,
                Verb="runas"
            };
            // Launch failures, including a declined elevation prompt, are swallowed and the caller
            // is not told.
            try
            {
                var process = Process.Start(processStartInfo);
                if (process != null)
                    process.Close();
            }
            catch
            {
            }
        }

        public static void ClearStatus()
        {
            try
            {
                IO.File.Delete(RestartPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Polls every 100 ms for the status file. -1 means no practical limit: int.MaxValue
        /// minutes is over 4,000 years. Values below -1 throw. A value of 0 or any value between -1
        /// and 0 returns after a single check.
        /// </summary>
        public static void WaitToStart(double timeOutInMin = -1.0)
        {
            if (timeOutInMin < -1.0)
                throw new ArgumentException("Failed to start service. Timeout is not valid - " + timeOutInMin,
                                            "timeOutInMin");
            var now = DateTime.Now;
            if (timeOutInMin == -1.0)
                timeOutInMin = int.MaxValue;
            while (!IO.File.Exists(AvServiceEng.StatusFilePath))
            {
                if (DateTime.Now.Subtract(now).TotalMinutes >= timeOutInMin)
                    break;
                Thread.Sleep(100);
            }
        }
    }
}
