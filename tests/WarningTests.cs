using System;
using System.Linq;
using System.Windows.Forms;
using AV;
using WarningAvDetection;
using Xunit;

namespace Tests
{
    public class WarningTests
    {
        static readonly System.Reflection.FieldInfo IsUninstall = typeof(Warning).Assembly.GetType("WarningAvDetection.Program").GetField("IsUninstall");

        [Fact]
        public void DetectedProgramsAreListedAndOnlyUninstallSetsTheExitCode()
        {
            foreach (var choice in new[] { "Not now", "Uninstall" })
            {
                IsUninstall.SetValue(null, 0);
                var warning = new Warning();
                warning.Show();
                warning.LoadFile("Other Antivirus", "/opt/other/uninstall");

                // The first start's own entries 1 and 2 come first, then each program handed over.
                string[] args = Environment.GetCommandLineArgs();
                Assert.Equal(new[] { args[1], args[2], "Other Antivirus", "/opt/other/uninstall" },
                    warning.Controls.OfType<TransparentFlowPanel>().Single().Controls.Cast<Control>().Select(c => c.Text));

                warning.Controls.OfType<Button>().Single(b => b.Text == choice).PerformClick();
                Assert.True(warning.IsDisposed);
                Assert.Equal(choice == "Uninstall" ? 1 : 0, IsUninstall.GetValue(null));
            }
        }
    }
}
