using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using AV;
using AV.History;
using AV.ListView;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ToolsTests : ProductTestEnv
    {
        [Fact]
        public void HistoryScannerFindsAndDeletesItsValuesAndFiles()
        {
            const string key = @"Software\Microsoft\Terminal Server Client\Default";
            using (var k = Registry.CurrentUser.CreateSubKey(key))
                k.SetValue("MRU0", "server.test");
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Terminal Server Client", "Cache");
            Directory.CreateDirectory(Path.Combine(cache, "sub"));
            File.WriteAllText(Path.Combine(cache, "bcache24.bmc"), "x");
            File.WriteAllText(Path.Combine(cache, "sub", "Cache0000.bin"), "x");

            var scanner = new RemoteDesktopCache(new BackgroundWorker());
            var found = new List<string>();
            var deleted = new List<string>();
            scanner.ItemFound += (item, s) => found.Add(item);
            scanner.ItemDeleted += (item, s) => deleted.Add(item);

            Assert.True(scanner.GetItems());
            Assert.Equal(3, scanner.Count);
            Assert.Contains(found, f => f.EndsWith(@"Default\MRU0", StringComparison.OrdinalIgnoreCase));
            Assert.Contains(found, f => f.EndsWith("Cache0000.bin"));
            scanner.Delete();
            Assert.Equal(found, deleted);
            using (var k = Registry.CurrentUser.OpenSubKey(key))
                Assert.Empty(k.GetValueNames());
            Assert.Empty(Directory.GetFiles(cache, "*", SearchOption.AllDirectories));
            Assert.Equal(0, scanner.Count);
        }

        [Fact]
        public void StartupCommandIsParsedAndTheColonMarksItDisabled()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "My Tools");
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "tool.exe");
            File.Copy(typeof(StartupEntree).Assembly.Location, exe);
            Environment.SetEnvironmentVariable("TOOLS_DIR", dir);

            var disabled = new StartupEntree(EntreeLocation.Registry);
            disabled.CompleteCommand(":\"%TOOLS_DIR%" + Path.DirectorySeparatorChar + "tool.exe\" /min");
            Assert.False(disabled.Enabled);
            Assert.Equal(exe, disabled.FilePath);
            Assert.Equal("tool.exe", disabled.FileName);
            Assert.NotNull(disabled.FileIcon);
            Assert.Equal("\"%TOOLS_DIR%" + Path.DirectorySeparatorChar + "tool.exe\" /min", StartupEntree.RemoveLeadingColon(disabled.Command));
            Assert.Equal("cmd", StartupEntree.RemoveLeadingColon("::cmd"));

            var enabled = new StartupEntree(EntreeLocation.Registry);
            enabled.CompleteCommand(exe + " x.dll,Run");
            Assert.True(enabled.Enabled);
            Assert.Equal(exe, enabled.FilePath);
            Directory.Delete(Path.GetDirectoryName(dir), true);
        }

        [Fact]
        public void ApplyDisablesARunEntryAndEnablesItAgain()
        {
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            string exe = Path.Combine(EngineTestFolders.NewFolder(), "tool.exe");
            File.WriteAllText(exe, "x");
            using (var k = Registry.CurrentUser.CreateSubKey(run))
                k.SetValue("ToolTest", "\"" + exe + "\" /min");

            var page = new ToolsStartUp();
            var list = page.Controls.OfType<GlacialList>().Single();
            Func<GLItem> row = () => list.Items.Cast<GLItem>().Single(i => ((StartupEntree)i.Tag).Description == "ToolTest");
            Action apply = () => typeof(ToolsStartUp).GetMethod("bnEnable_BtnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            Func<object> value = () => { using (var k = Registry.CurrentUser.OpenSubKey(run)) return k.GetValue("ToolTest"); };

            page.UpdateValues();
            Assert.True(page.Controls["bnEnable"].Enabled);
            Assert.True(row().IsChecked());
            row().SetChecked(false);
            apply();
            Assert.Equal(":\"" + exe + "\" /min", value());

            page.UpdateValues();
            Assert.False(row().IsChecked());
            row().SetChecked(true);
            apply();
            Assert.Equal("\"" + exe + "\" /min", value());
            Registry.CurrentUser.OpenSubKey(run, true).DeleteValue("ToolTest");

            // A value kept in the MSConfig store comes back disabled, and stays enabled once enabled here.
            const string store = @"SOFTWARE\Microsoft\Shared Tools\MSConfig\startupreg\MsTest";
            using (var k = Registry.LocalMachine.CreateSubKey(store))
            {
                k.SetValue("key", run);
                k.SetValue("hkey", "HKCU");
                k.SetValue("item", "MsTest");
                k.SetValue("command", "\"" + exe + "\"");
            }
            Func<GLItem> stored = () => list.Items.Cast<GLItem>().Single(i => ((StartupEntree)i.Tag).Description == "MsTest");
            page.UpdateValues();
            Assert.False(stored().IsChecked());
            stored().SetChecked(true);
            apply();
            page.UpdateValues();
            Assert.True(stored().IsChecked());
            Registry.LocalMachine.DeleteSubKeyTree(store);
            Registry.CurrentUser.OpenSubKey(run, true).DeleteValue("MsTest");
        }
    }
}
