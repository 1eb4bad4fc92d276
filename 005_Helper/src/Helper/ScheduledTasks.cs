using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using AvSrvEngine;
using Microsoft.Win32.TaskScheduler;
using Setup;

namespace Helper
{
    /// <summary>
    /// The product's tasks in the Task Scheduler's root folder: the scheduled scans
    /// ("&lt;ScanTaskNamePrefix&gt;_&lt;id&gt;", weekly, running the GUI with the scan arguments), the
    /// trial popup and the back office's push popups (both run Toaster.exe), and the task that
    /// starts the services through the helper runner.
    /// </summary>
    public static class ScheduledTasks
    {
        private const string ToasterExe = "Toaster.exe";

        public static string ScanTaskNamePrefix
        {
            get { return LabelSetup.LabelNameNoSpace + "Scan"; }
        }

        public static string PopupTaskName
        {
            get { return LabelSetup.LabelNameNoSpace + "Popup"; }
        }

        private static string PushPopupTaskPrefix
        {
            get { return LabelSetup.LabelNameNoSpace + "PushPopup"; }
        }

        private static string RunServiceTaskName
        {
            get { return LabelSetup.LabelNameNoSpace + "RunService"; }
        }

        private static string GuiExe
        {
            get { return Path.Combine(Installation.ProgramPath, LabelSetup.LabelNameNoSpace + ".exe"); }
        }

        #region Scan tasks

        /// <summary>
        /// Registers the scan task (or replaces the one with its name): weekly on its days at its
        /// start time, running RunPath (default: the GUI) with its arguments.
        /// </summary>
        public static void SaveScanTask(ScanTask task)
        {
            using (var ts = new TaskService())
            {
                var definition = ts.NewTask();
                definition.Settings.Enabled = task.Enabled;
                definition.Triggers.Add(new WeeklyTrigger(DaysOf(task)) { StartBoundary = task.StartDt });
                definition.Actions.Add(new ExecAction(string.IsNullOrEmpty(task.RunPath) ? GuiExe : task.RunPath,
                    task.Arguments, Installation.ProgramPath));
                ts.RootFolder.RegisterTaskDefinition(task.TaskName, definition);
            }
        }

        /// <summary>
        /// The scan tasks ordered by id. Tasks whose name or arguments cannot be read are deleted,
        /// and so are custom folder lists that no task uses any more.
        /// </summary>
        public static List<ScanTask> LoadScanTasksAndPerformCleanup()
        {
            var tasks = new List<ScanTask>();
            using (var ts = new TaskService())
            {
                foreach (var t in ts.RootFolder.Tasks.Where(IsScanTask))
                {
                    var task = ToScanTask(t);
                    if (task == null)
                        DeleteTask(ts, t.Name);
                    else
                        tasks.Add(task);
                }
            }

            var prefix = Helper.ScanFolderListFileSchedulerPrefix;
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(prefix), Path.GetFileName(prefix) + "*"))
            {
                if (tasks.All(t => prefix + t.Guid != file))
                    File.Delete(file);
            }
            return tasks.OrderBy(t => t.ScheduleID).ToList();
        }

        public static int FindNextId(List<ScanTask> tasks)
        {
            return tasks.Count == 0 ? 1 : tasks.Max(t => t.ScheduleID) + 1;
        }

        /// <summary>
        /// The guid at the end of a scan task's arguments, or Guid.Empty.
        /// </summary>
        public static Guid ParseGuid(string arguments)
        {
            Guid guid;
            var last = (arguments ?? string.Empty).Split(' ').LastOrDefault();
            return Guid.TryParse(last, out guid) ? guid : Guid.Empty;
        }

        /// <summary>
        /// Whether another enabled scan task starts at the same time of day (hour and minute).
        /// </summary>
        public static bool TimeAlreadyExists(DateTime startTime, ScanTask task)
        {
            using (var ts = new TaskService())
            {
                return ts.RootFolder.Tasks.Where(IsScanTask).Select(ToScanTask).Any(t => t != null
                    && t.TaskName != task.TaskName && t.Enabled
                    && t.StartDt.Hour == startTime.Hour && t.StartDt.Minute == startTime.Minute);
            }
        }

        /// <summary>
        /// Switches the scan task on when it is off and off when it is on.
        /// </summary>
        public static void EnableDisableScanTask(ScanTask task)
        {
            using (var ts = new TaskService())
            {
                var t = ts.FindTask(task.TaskName, false);
                if (t == null)
                    return;
                t.Enabled = !t.Enabled;
                task.Enabled = t.Enabled;
            }
        }

        /// <summary>
        /// Deletes the scan task and its custom folder list. When that is refused, TaskTool.exe
        /// does it as administrator.
        /// </summary>
        public static void RemoveScanTask(ScanTask task)
        {
            var guid = ParseGuid(task.Arguments);
            try
            {
                using (var ts = new TaskService())
                    DeleteTask(ts, task.TaskName);
                if (guid != Guid.Empty)
                    File.Delete(Helper.ScanFolderListFileSchedulerPrefix + guid);
            }
            catch (UnauthorizedAccessException)
            {
                var tool = new ProcessStartInfo(Path.Combine(Installation.ProgramPath, "TaskTool.exe"),
                    string.Format("deletetaskasadmin \"{0}\" {1}", task.TaskName, guid == Guid.Empty ? "NOGUID" : guid.ToString()))
                { UseShellExecute = true, Verb = "runas" };
                try
                {
                    using (var p = Process.Start(tool))
                        p.WaitForExit();
                }
                catch (Exception ex)
                {
                    Logger.AppendLine(ex.Message, "ScheduledTasks.RemoveScanTask", true);
                }
            }
        }

        public static void DeleteTask(TaskService ts, string taskName)
        {
            ts.RootFolder.DeleteTask(taskName, false);
        }

        /// <summary>
        /// The next start of an enabled scan task, or DateTime.MinValue when none is due.
        /// </summary>
        public static DateTime NextScanSchedule()
        {
            using (var ts = new TaskService())
            {
                var times = ts.RootFolder.Tasks.Where(IsScanTask).Select(t => t.NextRunTime)
                    .Where(t => t != DateTime.MinValue).ToList();
                return times.Count == 0 ? DateTime.MinValue : times.Min();
            }
        }

        private static bool IsScanTask(Task task)
        {
            return task.Name.StartsWith(ScanTaskNamePrefix + "_", StringComparison.OrdinalIgnoreCase);
        }

        // Null when the task is not one SaveScanTask wrote: no id, no action or no scan type.
        private static ScanTask ToScanTask(Task t)
        {
            int id;
            var exec = t.Definition.Actions.OfType<ExecAction>().FirstOrDefault();
            if (!int.TryParse(t.Name.Substring(ScanTaskNamePrefix.Length + 1), out id) || exec == null || exec.Arguments == null)
                return null;
            var words = exec.Arguments.Split(' ').ToList();
            var at = words.FindIndex(w => string.Equals(w, Constants.TASK_SCAN, StringComparison.InvariantCultureIgnoreCase));
            var type = at < 0 || at + 1 >= words.Count ? ScanTypes.Unknown : ScanType.StringToTypeOfScan(words[at + 1]);
            if (type == ScanTypes.Unknown)
                return null;

            var guid = ParseGuid(exec.Arguments);
            var trigger = t.Definition.Triggers.OfType<WeeklyTrigger>().FirstOrDefault();
            var days = trigger == null ? 0 : trigger.DaysOfWeek;
            return new ScanTask
            {
                ScheduleID = id,
                Enabled = t.Enabled,
                StartDt = trigger == null ? DateTime.MinValue : trigger.StartBoundary,
                RunPath = exec.Path,
                Arguments = exec.Arguments,
                Guid = guid,
                ScanType = new ScanType(type, guid),
                Sunday = (days & DaysOfTheWeek.Sunday) != 0,
                Monday = (days & DaysOfTheWeek.Monday) != 0,
                Tuesday = (days & DaysOfTheWeek.Tuesday) != 0,
                Wednesday = (days & DaysOfTheWeek.Wednesday) != 0,
                Thursday = (days & DaysOfTheWeek.Thursday) != 0,
                Friday = (days & DaysOfTheWeek.Friday) != 0,
                Saturday = (days & DaysOfTheWeek.Saturday) != 0
            };
        }

        private static DaysOfTheWeek DaysOf(ScanTask task)
        {
            DaysOfTheWeek days = 0;
            if (task.Sunday) days |= DaysOfTheWeek.Sunday;
            if (task.Monday) days |= DaysOfTheWeek.Monday;
            if (task.Tuesday) days |= DaysOfTheWeek.Tuesday;
            if (task.Wednesday) days |= DaysOfTheWeek.Wednesday;
            if (task.Thursday) days |= DaysOfTheWeek.Thursday;
            if (task.Friday) days |= DaysOfTheWeek.Friday;
            if (task.Saturday) days |= DaysOfTheWeek.Saturday;
            return days;
        }

        #endregion

        #region Popups and services

        /// <summary>
        /// Switches a task of the product on or off; a missing task is left alone.
        /// </summary>
        public static void EnableDisable(string taskName, bool enabled)
        {
            using (var ts = new TaskService())
            {
                var t = ts.FindTask(taskName, false);
                if (t != null)
                    t.Enabled = enabled;
            }
        }

        /// <summary>
        /// The back office's popup: Toaster.exe shows the image with its link once, at the given
        /// time. One task per popup guid.
        /// </summary>
        public static void CreatePushPopupTask(DateTime time, string guid, string image, string link)
        {
            try
            {
                using (var ts = new TaskService())
                {
                    var definition = ts.NewTask();
                    definition.Triggers.Add(new TimeTrigger(time));
                    definition.Actions.Add(new ExecAction(Path.Combine(Installation.ProgramPath, ToasterExe),
                        string.Format("pushpopup {0} \"{1}\" \"{2}\"", guid, image, link), Installation.ProgramPath));
                    ts.RootFolder.RegisterTaskDefinition(PushPopupTaskPrefix + "_" + guid, definition);
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "ScheduledTasks.CreatePushPopupTask", true);
            }
        }

        /// <summary>
        /// The on-demand task that runs the helper runner (-interactive), which starts the services
        /// when the service controller cannot.
        /// </summary>
        public static void CreateRunServiceTaskTaskAsAdmin()
        {
            try
            {
                using (var ts = new TaskService())
                {
                    var definition = ts.NewTask();
                    definition.Actions.Add(new ExecAction(Path.Combine(Installation.ProgramPath, Assets.AvSrvHelperRunnerServiceExe),
                        "-interactive", Installation.ProgramPath));
                    ts.RootFolder.RegisterTaskDefinition(RunServiceTaskName, definition);
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "ScheduledTasks.CreateRunServiceTaskTaskAsAdmin", true);
            }
        }

        /// <summary>
        /// Runs the run-service task; false when it is missing or does not start.
        /// </summary>
        public static bool RunCreateRunService()
        {
            try
            {
                using (var ts = new TaskService())
                {
                    var t = ts.FindTask(RunServiceTaskName, false);
                    if (t == null)
                        return false;
                    t.Run();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "ScheduledTasks.RunCreateRunService", true);
                return false;
            }
        }

        /// <summary>
        /// Deletes every task of the product: scans, popups and the run-service task.
        /// </summary>
        public static void RemoveAllTasks()
        {
            using (var ts = new TaskService())
            {
                foreach (var t in ts.RootFolder.Tasks)
                {
                    if (IsScanTask(t) || t.Name.StartsWith(PushPopupTaskPrefix + "_", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(t.Name, PopupTaskName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(t.Name, RunServiceTaskName, StringComparison.OrdinalIgnoreCase))
                        DeleteTask(ts, t.Name);
                }
            }
        }

        #endregion
    }
}
