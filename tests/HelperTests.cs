using System;
using System.IO;
using System.Linq;
using AvSrvEngine;
using Helper;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class HelperTests : ProductTestEnv
    {
        private static void SetProductValue(string name, object value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\ShieldAntivirus"))
                key.SetValue(name, value);
        }

        [Fact]
        public void TrialStoreCountsDaysAndReportsMissingOrUnreadableDates()
        {
            Assert.Equal(-1, Helper.Helper.TrialDays());
            Assert.Equal(DateTime.MinValue, Helper.Helper.LastRunTime());
            Helper.Helper.FirstRunDate();
            Assert.True(Global.IsFirstRun);

            var start = DateTime.Now.AddDays(-10);
            Helper.Helper.AddTrial(start);
            Assert.Equal(start.Date, Helper.Helper.FirstRunDate().Date);
            Assert.False(Global.IsFirstRun);
            Assert.Equal(10, Helper.Helper.TrialDays());
            Assert.Equal(start, Helper.Helper.LastRunTime());

            // A clock set back: the recorded last run lies ahead of now.
            Helper.Helper.AddTrial(DateTime.Now.AddDays(2));
            Assert.True(Helper.Helper.LastRunTime() > DateTime.Now);

            SetProductValue("FirstRun", "20240101");
            SetProductValue("LastRun", "20240101");
            Assert.Equal(-1, Helper.Helper.TrialDays());
            Assert.Equal(DateTime.MinValue, Helper.Helper.LastRunTime());
            Assert.Equal(DateTime.MinValue, Helper.Helper.FirstRunDate());
            Assert.False(Global.IsFirstRun);
        }

        [Fact]
        public void ALogOverOneMegabyteIsArchivedUnderTheNextFreeNumber()
        {
            File.WriteAllText(Path.Combine(AppData, "Log1.txt"), "first archive");
            File.WriteAllText(Path.Combine(AppData, "Log.txt"), new string('x', 1024 * 1024 + 1));

            Logger.OpenLog();

            Assert.Equal("first archive", File.ReadAllText(Path.Combine(AppData, "Log1.txt")));
            Assert.Equal(1024 * 1024 + 1, new FileInfo(Path.Combine(AppData, "Log2.txt")).Length);
            Assert.Equal(0, new FileInfo(Path.Combine(AppData, "Log.txt")).Length);
        }

        [Fact]
        public void StartDelayIsReadFromTheSavedArgumentsAndDeletedAlone()
        {
            Assert.Null(Helper.Helper.ReadArgsFromRegistry());
            SetProductValue("Args", new[] { "/verysilent", "ds#5.exe" });
            Assert.Equal(new[] { "/verysilent", "ds#5.exe" }, Helper.Helper.ReadArgsFromRegistry());
            Helper.Helper.DeleteDelayFromRegistry();
            Assert.Equal(new[] { "/verysilent" }, Helper.Helper.ReadArgsFromRegistry());

            SetProductValue("Args", "ds#2");
            Helper.Helper.DeleteDelayFromRegistry();
            Assert.Null(Helper.Helper.ReadArgsFromRegistry());
        }

        [Fact]
        public void ScanTypeListsTheFoldersOfEachScan()
        {
            var quick = new ScanType(ScanTypes.Quick);
            Assert.Equal(ScanTypes.Quick, quick.ScanToPerform);
            Assert.Contains(Path.GetTempPath(), quick.Folders);
            Assert.Contains(quick.Folders, f => f.EndsWith("Desktop"));
            Assert.Contains(quick.Folders, f => f.EndsWith("Downloads"));

            Assert.Contains("/", new ScanType(ScanTypes.Deep).Folders);

            Assert.Empty(new ScanType(ScanTypes.Custom).Folders);
            File.WriteAllLines(Helper.Helper.ScanFolderListFile, new[] { "/data/a*True", "/data/b", "*" });
            Assert.Equal(new[] { "/data/a", "/data/b", "" }, new ScanType(ScanTypes.Custom).Folders);

            var schedule = Guid.NewGuid();
            Assert.Empty(new ScanType(ScanTypes.Custom, schedule).Folders);
            File.WriteAllLines(Helper.Helper.ScanFolderListFileSchedulerPrefix + schedule, new[] { "/data/c" });
            Assert.Equal(new[] { "/data/c" }, new ScanType(ScanTypes.Custom, schedule).Folders);
        }

        [Fact]
        public void ScanTaskIsSavedListedEnabledAndRemoved()
        {
            var guid = Guid.NewGuid();
            var list = Helper.Helper.ScanFolderListFileSchedulerPrefix + guid;
            var orphan = Helper.Helper.ScanFolderListFileSchedulerPrefix + Guid.NewGuid();
            File.WriteAllText(list, "/data");
            File.WriteAllText(orphan, "/old");
            var start = DateTime.Today.AddHours(13).AddMinutes(30);
            ScheduledTasks.SaveScanTask(new ScanTask
            {
                ScheduleID = 1, StartDt = start, Monday = true, Friday = true,
                Arguments = "/minimize scheduler custom " + guid
            });

            var task = ScheduledTasks.LoadScanTasksAndPerformCleanup().Single();
            Assert.Equal(ScanTypes.Custom, task.ScanType.ScanToPerform);
            Assert.Equal(new[] { "/data" }, task.ScanType.Folders);
            Assert.Equal(guid, task.Guid);
            Assert.Equal("/minimize scheduler custom " + guid, task.Arguments);
            Assert.Equal(Path.Combine(Setup.Installation.ProgramPath, "ShieldAntivirus.exe"), task.RunPath);
            Assert.True(task.Enabled && task.Monday && task.Friday && !task.Sunday);
            Assert.Equal(start, task.StartDt);
            Assert.False(File.Exists(orphan));
            Assert.Equal(2, ScheduledTasks.FindNextId(new[] { task }.ToList()));
            Assert.True(ScheduledTasks.NextScanSchedule() > DateTime.Now);

            Assert.False(ScheduledTasks.TimeAlreadyExists(start, task));
            Assert.True(ScheduledTasks.TimeAlreadyExists(start.AddDays(1), new ScanTask { ScheduleID = 2 }));

            ScheduledTasks.EnableDisableScanTask(task);
            Assert.False(ScheduledTasks.LoadScanTasksAndPerformCleanup().Single().Enabled);
            Assert.Equal(DateTime.MinValue, ScheduledTasks.NextScanSchedule());
            Assert.False(ScheduledTasks.TimeAlreadyExists(start, new ScanTask { ScheduleID = 2 }));

            ScheduledTasks.RemoveScanTask(task);
            Assert.Empty(ScheduledTasks.LoadScanTasksAndPerformCleanup());
            Assert.False(File.Exists(list));
        }
    }
}
