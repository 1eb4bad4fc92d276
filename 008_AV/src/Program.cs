/*
 * Starts the single user-interface copy of the application. It may first wait out a start delay
 * read from the registry, then clears the restart lock file and takes a named mutex and a lock on
 * an instance file. A copy that cannot take them passes its arguments to the running copy through
 * CommandWatcher and exits. The first copy registers itself to run at logon, checks the licence
 * and trial, connects to the service, restarting it on failure, checks for definition updates and
 * runs the main form. Unhandled exceptions are logged and reported, and they trigger one restart
 * before the application exits.
 */
using AvSrvEngine;
using AvUpdate;
using Bo;
using Helper;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Setup;
using Message = System.Windows.Forms.Message;

namespace AV
{
    internal static class Program
    {
        /// <summary>
        /// Reset before the database update popup opens and set by OnUpdateFinished when an update
        /// ends, whether it succeeded or failed.
        /// </summary>
        private static ManualResetEvent ManualEvent = new ManualResetEvent(false);

        [STAThread]
        private static void Main(string[] args)
        {
            Logger.OpenLog();
            Logger.AppendLine(LabelSetup.LabelName + " " + Helper.Helper.ApplicationVersion);
            CrashManager.Create();

            // check for delay
            int delay = CheckForStartDelay();

            // The delay is in minutes. CheckForStartDelay returns -1 when no usable ds# entry is
            // found, and any negative value also skips the wait.
            if (delay>-1)
            {
                Logger.AppendLine($"Delaying application start by: {delay} minutes");
                Helper.Helper.DeleteDelayFromRegistry();
                // pause here
                DateTime delayStart = DateTime.Now;

                // Polls every 100 ms until the delay has passed, for example a delay of 2 waits
                // until more than 120 seconds have elapsed.
                while ((DateTime.Now.Subtract(delayStart).TotalSeconds) <= 60 * delay)
                {
                    Thread.Sleep(100);
                }
            }
            else
            {
                Logger.AppendLine("No start delay");
            }
            Logger.AppendLine("OS VERSION: " + Helper.Helper.OsVersionString);
            Logger.AppendLine("STARTED WITH ARGUMENTS: " + (args != null && args.Length>0 ? string.Join(" ", args) : "EMPTY"));
            Logger.AppendLine("Run as administrator: " + Helper.Helper.IsAdmin);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Both handlers are attached before the instance checks and the service connection, so
            // failures in the rest of start-up are logged and reported as well.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.ThreadException += Application_ThreadException;

            DateTime start = DateTime.Now;
            var lockFile = Path.Combine(Helper.Helper.AppData, "lock");
            // Records whether the lock existed before the deletion attempts, because a lock file
            // means a copy was restarting and that lengthens the waits below.
            bool existsLockFile = File.Exists(lockFile);
            // The delete fails while another process holds the file open with FileShare.None (see
            // HoldLockForRestart), so it is retried every 100 ms for up to 10 seconds.
            while (File.Exists(lockFile) && (DateTime.Now - start).TotalSeconds < 10)
            {
                try
                {
                    File.Delete(lockFile);
                }
                catch (Exception)
                {
                    Thread.Sleep(100);
                }
            }
            // if lock file existed, do a manual check if someone else holds mutex
            if (existsLockFile)
            {
                using (var mutex = new Mutex(false, LabelSetup.LabelNameNoSpace))
                {
                    try
                    {
                        // Waits up to five seconds for the previous owner to release the mutex. If
                        // that owner ends without releasing it, the mutex is reported as
                        // abandoned, which is logged, and start-up continues.
                        mutex.WaitOne(5 * 1000, true);
                    }
                    catch (AbandonedMutexException)
                    {
                        Logger.AppendLine(@"Mutex abandoned.", "Program.Main()");
                    }
                }
            }

            // A second copy fails to take the mutex or the instance lock (at once; after a restart it
            // waits up to five seconds for the lock) and forwards its arguments instead of starting.
            // Application.Run is inside this block, so the mutex stays held until the main form closes.
            using (var mutex = new Mutex(false, LabelSetup.LabelNameNoSpace))
            {
                // Because of the short-circuit, the instance file is locked only after the mutex
                // has been taken.
                if (!mutex.WaitOne(0, false) || !LockInstanceFile(existsLockFile ? 5000 : 0))
                {
                    Logger.AppendLine(@"APPLICATION IS ALREADY RUNNING");
                    if(args!=null && args.Contains("scheduler"))
                    {
                        for(int i = 0; i < args.Length; i++)
                        {
                            if(String.Equals(args[i], "scheduler", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The two arguments that follow "scheduler" become a scan command,
                                // for example "scheduler A B" is sent as "scan|A|B".
                                Logger.AppendLine(string.Format("Scheduler: {0} {1} {2}", args[i], args[i+1], args[i+2]));
                                CommandWatcher.CreateCommand(string.Format("scan|{0}|{1}", args[i + 1], args[i + 2]));
                                return;
                            }
                            
                        }
                    }
                    if(args!=null && args.Contains("showregisterscreen"))
                    {
                        Logger.AppendLine(string.Format("From popup: {0}", args[0]));
                        CommandWatcher.CreateCommand("fromPopup");
                        return;
                    }
                    // Any other arguments are joined with "__del__", for example "/minimize x"
                    // becomes "/minimize__del__x". An empty argument list sends "show".
                    CommandWatcher.CreateCommand(args.Length == 0 ? "show" : String.Join("__del__", args));
                    return;
                }

                // Each start of a first copy rewrites the Run entry, so it points at the
                // executable currently running.
                RegisterInStartup(true);

                Logger.AppendLine(string.Format("RUNON USER: {0}", WindowsIdentity.GetCurrent().Name), "Program.Program");
                Logger.AppendLine(string.Format("LOGGED USER: {0}", SystemInformation.UserName), "Program.Program");
                Logger.AppendLine(string.Format("PROCESS USER: {0}", Environment.UserName), "Program.Program");

                Global.MachineId = FingerPrint.MachineId;

                // The splash runs on a background thread so it cannot keep the process alive. It
                // is skipped for minimized, scheduled and nosplash starts.
                if (!args.Contains("/minimize") && !args.Contains("scheduler") && !args.Contains("nosplash"))
                {
                    Thread splashThread = new Thread(SplashScreen.ShowSplashScreen) { IsBackground = true };
                    splashThread.Start();
                }

                new Backoffice(null, true);

                // Sets Global.IsRegistered and Global.TrialExpired, which the trial check before
                // Application.Run reads.
                CheckLicence();

                Logger.AppendLine("INSTANTIATE BASE", "Program.Program");

               bool connection = Global.CreateProxy();


                // When the proxy cannot be created, the service is restarted if it is not running,
                // but connection stays false. The updater-service check, the database update popup
                // and the proxy call below are therefore skipped for this run.
                if (!connection)
                {
                    Logger.AppendLine("Failed to connect, restarting service and try again...", "Program.Main");
                    ServiceTool.WaitForStatusRunning();
                    if (!ServiceTool.IsServiceRunning(ServiceTool.AvSrvServiceName)) ServiceTool.RestartService(ServiceTool.AvSrvServiceName);
                    ServiceTool.WaitToStart(10);
                }
                else
                {
                    ServiceTool.ClearStatus();
                }
                if (connection)
                {
                    if (!ServiceTool.IsServiceRunning(ServiceTool.AvUpdaterServiceName)) ServiceTool.RestartService(ServiceTool.AvUpdaterServiceName);
                }
                // The main form is created before the update check because the database update
                // popup below receives it.
                var main = new BaseForm(args);

                try
                {
                    Updater u = new Updater();
                    // Global.UpdateResult ends in one of three states: UpdateAvailable,
                    // NothingToUpdate, or Error from the catch below.
                    Global.UpdateResult = u.IsUpdateAvailable() ? UpdateResult.UpdateAvailable : UpdateResult.NothingToUpdate;
                    Logger.AppendLine($"Local version: {u.LocalDefinitionVersion}");
                    Logger.AppendLine($"Online version: {u.OnlineDefinitionVersion}");

                }
                catch
                {
                    // Any failure during the update check is recorded as Error instead of
                    // stopping start-up.
                    Global.UpdateResult = UpdateResult.Error;
                }


                // OnUpdateFinished deletes engineload.err only after a successful update. While
                // the file exists and the service is connected, a modal update popup runs before
                // the main form.
                if (connection && File.Exists(Installation.AppData + @"\engineload.err"))
                {
                    ManualEvent.Reset();

                    Logger.AppendLine("Trying to updating database...");

                    var pop = new PopUpdate(true,main);
                    pop.ShowDialog();
                }

             
                // An unregistered copy with an expired trial starts with protection off: in the
                // service only when connected, and always in the local settings and the tray icon.
                if (!Global.IsRegistered && Global.TrialExpired)
                {
                    if (connection)
                    {
                        Global.Proxy.SetApEnable(false);
                        main.TrayIcon.SetApEnabled(false);
                    }
                    Global.Settings.ApEnabled = false;
                    main.TrayIcon.ChangeIcon(false);
                }

                Application.Run(main);
                
            }
        }

        /// <summary>
        /// The licence and trial state: registered by the back office, or else the trial from the
        /// first run recorded here (a first run records it) against the trial length of the online
        /// configuration.
        /// </summary>
        private static void CheckLicence()
        {
            string info = "";
            Global.IsRegistered = Bo.Registration.CheckIfRegistered(out info);

            if (Global.IsRegistered)
            {
                Global.ExpirationDate = Bo.Registration.ExpirationDate();
            }
            else
            {
                Global.FirstRunDate = Helper.Helper.FirstRunDate();

                Logger.AppendLine(string.Format("FIRST RUN DATE: {0}", Global.FirstRunDate), "Program.Main");

                if (Global.IsFirstRun)
                {
                    Logger.AppendLine("FIRST RUN, ADDING DATA", "Program.Program");
                    Helper.Helper.AddTrial(DateTime.Now);
                }
            }

            Logger.AppendLine(string.Format("IS REGISTERED: {0}", Global.IsRegistered), "Program.Program");

            int trialsSoFar = Helper.Helper.TrialDays();
            var lastRun = Helper.Helper.LastRunTime();

            Logger.AppendLine(string.Format("TRIAL DAYS SO FAR: {0}", trialsSoFar), "Program.Program");
            Logger.AppendLine(string.Format("LAST RUN: {0}", lastRun), "Program.Program");

            // The trial counts as expired when the day count is -1, when the clock is earlier than
            // the recorded last run, or when no last run is recorded. In that case the last run
            // time is not rewritten.
            if (trialsSoFar == -1 || DateTime.Now < lastRun || lastRun == DateTime.MinValue)
            {
                Logger.AppendLine(string.Format("TRIAL EXPIRED FIRST CHANCE: {0}", Global.TrialExpired),
                    "Program.Program");
                Global.TrialExpired = true;
            }
            else
            {
                // For example, with TrialWillLastDays 30, trialsSoFar 30 means expired and 29
                // means not expired. Writing the last run time keeps the clock check above up to
                // date.
                Global.TrialExpired = Global.TrialWillLastDays <= trialsSoFar;
                Helper.Helper.WriteLastRunTime();
            }

            Logger.AppendLine(string.Format("TRIAL EXPIRED SECOND CHANCE: {0}", Global.TrialExpired), "Program.Program");
        }

        // gets agrs from registry and checks for delay settings
        private static int CheckForStartDelay()
        {
            // Only the first argument containing "ds#" decides the result. It must split on '#'
            // into exactly two parts, and the part after '#', with ".exe" removed, must parse as
            // an integer. For example "ds#5.exe" gives 5, while "ds#x" and "a#ds#5" give -1.
            var argsMem = Helper.Helper.ReadArgsFromRegistry();
            if (argsMem == null) return -1;

            foreach(var arg in argsMem)
            {
                if(arg.Contains("ds#"))
                {
                    var par = arg.Split('#');
                    if (par.Length != 2) return -1;

                    var s = par[1].Replace(".exe", "");
                    int n = -1;
                    if(!int.TryParse(s, out n))
                    {
                        return -1;
                    }
                    else
                    {
                        return n;
                    }


                }
            }

            return -1;
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;
            Logger.AppendLine(@"UNHANDLED EXCEPTION: " + ex, "CurrentDomainExceptionHandler", true);
            CrashManager.SendBugReport(ex);
            // Only one automatic restart is tried. Once CrashManager reports that the application
            // has already restarted, it exits instead.
            if (!CrashManager.IsAppAlreadyRestarted)
            {
                Logger.AppendLine("Restarting application...", "Program.CurrentDomain_UnhandeledException");
                CrashManager.RestartApp();
            }
            else
            {
                Application.Exit();
            }
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Applies the same logging, bug report and one-restart rule as the domain handler, for
            // exceptions raised on Windows Forms threads.
            Logger.AppendLine(@"UNHANDLED EXCEPTION: " + e.Exception, "ThreadException", true);
            CrashManager.SendBugReport(e.Exception);
            if (!CrashManager.IsAppAlreadyRestarted)
            {
                Logger.AppendLine("Restarting application...", "Program.ThreadException");
                CrashManager.RestartApp();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Stays open in a static field so that the byte lock on the instance file lasts as long as
        /// the process does.
        /// </summary>
        private static FileStream InstanceFile;
        /// <summary>
        /// Stays open so that the share-none handle on AppData\lock is kept until the process ends.
        /// </summary>
        private static FileStream RestartLock;

        /// <summary>
        /// Holds AppData\lock until this process ends, so that a copy started now waits for this one
        /// to end (Main deletes the lock file before it goes on).
        /// </summary>
        internal static void HoldLockForRestart()
        {
            // FileMode.Create creates or truncates the file. FileShare.None makes the File.Delete
            // loop in a new copy's Main fail until this stream is closed.
            RestartLock = new FileStream(Path.Combine(Helper.Helper.AppData, "lock"), FileMode.Create, FileAccess.Write, FileShare.None);
        }

        /// <summary>
        /// Locks AppData\instance for as long as this copy runs, waiting up to waitMs for a copy
        /// that is ending. Named mutexes are per process under Mono, so there the lock is what
        /// tells a second copy that one runs; on Windows the mutex already does.
        /// </summary>
        private static bool LockInstanceFile(int waitMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(waitMs);
            while (true)
            {
                try
                {
                    // ReadWrite sharing lets every copy open the file. The exclusion comes only
                    // from Lock on the first byte, which throws IOException while another process
                    // holds it.
                    InstanceFile = new FileStream(Path.Combine(Helper.Helper.AppData, "instance"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    InstanceFile.Lock(0, 1);
                    return true;
                }
                catch (IOException)
                {
                    // The stream that failed is disposed before the next attempt, so a failed try
                    // leaves no handle open.
                    if (InstanceFile != null) InstanceFile.Dispose();
                    // With waitMs 0, the first failure returns false at once.
                    if (DateTime.Now >= end) return false;
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// With isChecked true, writes the Run value as the quoted executable path followed by
        /// /minimize, which Main treats as a start without the splash. With false, it deletes the
        /// value and raises no error if the value is absent. Failures are shown in a message box
        /// and start-up goes on.
        /// </summary>
        private static void RegisterInStartup(bool isChecked)
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                if (isChecked)
                {
                    registryKey.SetValue(LabelSetup.LabelNameNoSpace, string.Format("\"{0}\" {1}", System.Windows.Forms.Application.ExecutablePath, "/minimize"));
                }
                else
                {
                    registryKey.DeleteValue(LabelSetup.LabelNameNoSpace, false);
                }
                registryKey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private static void OnUpdateFinished(UpdateFinishedEventArgs obj)
        {
            Logger.AppendLine("Database update finished with status: " + (obj.IsError ? "FAILED" : "SUCCESS") + "");

            if (!obj.IsError)
            {
                File.Delete(Installation.AppData + @"\engineload.err");
            }

            // Set in both outcomes, so anything waiting on ManualEvent is released even after a
            // failed update.
            ManualEvent.Set();
        }

        private static void OnUpdateProgress(UpdateProgressEventArgs obj)
        {
            Logger.AppendLine($"Downloading {obj.FileName} ({obj.PercentDone} % completed)");
        }
    }
}
