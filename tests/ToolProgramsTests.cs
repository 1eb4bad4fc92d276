using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AvSrvEngine;
using Helper;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using Xunit;

namespace Tests
{
    /// <summary>
    /// InstCtrl.exe, TaskTool.exe and Toaster.exe, run through their Main in this process (so that they
    /// see the same registry as the test).
    /// </summary>
    public class ToolProgramsTests : ProductTestEnv
    {
        private static object RunMain(string program, params string[] args)
        {
            var main = Type.GetType(program, true).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return main.Invoke(null, new object[] { args });
        }

        private static void AddTask(string name, Trigger trigger)
        {
            using (var ts = new TaskService())
            {
                var definition = ts.NewTask();
                definition.Triggers.Add(trigger);
                definition.Actions.Add(new ExecAction("/bin/true"));
                ts.RootFolder.RegisterTaskDefinition(name, definition);
            }
        }

        private static bool TaskExists(string name)
        {
            using (var ts = new TaskService())
                return ts.FindTask(name, true) != null;
        }

        [Fact]
        public void InstCtrlRemoveAllTasksRemovesTasksRegistryValuesAndFolders()
        {
            ScheduledTasks.SaveScanTask(new ScanTask { ScheduleID = 1, Monday = true, Arguments = "/minimize scheduler quick " + Guid.NewGuid() });
            ScheduledTasks.CreateRunServiceTaskTaskAsAdmin();
            AddTask(ScheduledTasks.PopupTaskName, new LogonTrigger());
            AddTask("OtherProgram", new LogonTrigger());
            using (var run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                run.SetValue("ShieldAntivirus", "\"ShieldAntivirus.exe\" /minimize");
            Registry.CurrentUser.CreateSubKey(@"Software\Classes\*\shell\SecureErase\command").Close();
            Helper.Helper.SaveLang("de");
            Helper.Helper.AddTrial(DateTime.Now);

            RunMain("InstCtrl.Program, InstCtrl", "RemoveAllTasks");
            Assert.True(TaskExists("ShieldAntivirusScan_1"));
            Assert.True(Directory.Exists(AppData));

            RunMain("InstCtrl.Program, InstCtrl", "removealltasks");
            Assert.False(TaskExists("ShieldAntivirusScan_1"));
            Assert.False(TaskExists(ScheduledTasks.PopupTaskName));
            Assert.False(TaskExists("ShieldAntivirusRunService"));
            Assert.True(TaskExists("OtherProgram"));
            using (var run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                Assert.Null(run.GetValue("ShieldAntivirus"));
            Assert.False(Helper.Helper.RightClickInstalled);
            Assert.NotEqual("de", Helper.Helper.MyCultureInfo());
            Assert.Equal(0, Helper.Helper.TrialDays());
            Assert.False(Directory.Exists(AppData));
        }

        [Fact]
        public void TaskToolAppliesTasksAndRegistryItemsAndDeletesTasksAsAdmin()
        {
            AddTask("Updater", new LogonTrigger());
            AddTask("Chat", new LogonTrigger { Enabled = false });
            Registry.CurrentUser.CreateSubKey(@"Software\Test\Run").Close();
            File.WriteAllText(Path.Combine(AppData, "tasks.txt"), "false/Deleted;false/Updater;true/Chat");
            File.WriteAllLines(Path.Combine(AppData, "regitems.txt"), new[] { @"HKEY_CURRENT_USER\Software\Test\Run\Tool*X32*""C:\tool.exe"" -q" });

            Assert.Equal(0, RunMain("StartupTool.Program, TaskTool"));
            using (var ts = new TaskService())
            {
                Assert.False(ts.FindTask("Updater", true).Definition.Triggers[0].Enabled);
                Assert.True(ts.FindTask("Chat", true).Definition.Triggers[0].Enabled);
            }
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Test\Run"))
                Assert.Equal(@"""C:\tool.exe"" -q", key.GetValue("Tool"));

            File.WriteAllLines(Path.Combine(AppData, "regitems.txt"), new[] { "HKEY_CURRENT_USER\\Software\\Test\\Run\\Tool" });
            Assert.Equal(-1, RunMain("StartupTool.Program, TaskTool"));

            var guid = Guid.NewGuid();
            File.WriteAllText(Helper.Helper.ScanFolderListFileSchedulerPrefix + guid, "/data");
            Assert.Equal(0, RunMain("StartupTool.Program, TaskTool", "deletetaskasadmin", "Updater", guid.ToString()));
            Assert.False(TaskExists("Updater"));
            Assert.False(File.Exists(Helper.Helper.ScanFolderListFileSchedulerPrefix + guid));
        }

        [Fact]
        public void ToasterShowsTheFilesScannedAndTheThreatsCleanedOfTheScanHistory()
        {
            // Toaster.exe's start: the settings of its AppData, whose history folder holds two reports.
            Global.Settings = new AvOptions();
            new HistoryFile { TotalScanned = 1200, CleanedCount = 2 }.Save();
            new HistoryFile { TotalScanned = 34, CleanedCount = 1 }.Save();
            string files = null, threats = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var toast in Application.OpenForms.OfType<Toaster.popExpired>().ToList())
                    {
                        files = toast.Controls.Find("lbFiles", true).Single().Text;
                        threats = toast.Controls.Find("lbThreat", true).Single().Text;
                        toast.Close();
                    }
                };
                timer.Start();
                RunMain("Toaster.Program, Toaster");
            }
            Assert.Equal(1234.ToString("N0"), files);
            Assert.Equal("3", threats);
        }
    }
}
