using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class CreateIniTests
    {
        static int RunCreateIni(string workDir, string arg)
        {
            var psi = new ProcessStartInfo("mono", "\"" + typeof(CreateIni.CreateIni).Assembly.Location + "\" " + arg)
            {
                WorkingDirectory = workDir,
                UseShellExecute = false
            };
            using (var p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void CreateThenCopyWritesTheSixKeysToBothFiles()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string label = Path.Combine(root, "Shield Antivirus");
            string work = Path.Combine(label, "build");
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(Path.Combine(root, "avsolution", "INIFiles"));
            Directory.CreateDirectory(Path.Combine(label, "CommonDLL"));

            RunCreateIni(work, "createlabelsetupini");
            string ini = Path.Combine(root, "avsolution", "INIFiles", "LabelSetup.ini");
            Assert.True(File.Exists(ini));
            var keys = new Util.IniFile(ini);
            Assert.Equal("1000", keys.ReadValue("LabelId", "SETUP"));
            Assert.Equal("Shield Antivirus", keys.ReadValue("LabelName", "SETUP"));
            Assert.Equal("EvdeVik", keys.ReadValue("CompanyName", "SETUP"));
            foreach (var k in new[] { "BackofficeLink", "BugReportLink", "DatebaseUpdateCheck" })
                Assert.StartsWith("http://", keys.ReadValue(k, "SETUP"));

            RunCreateIni(work, "copy");
            string copy = Path.Combine(label, "CommonDLL", "LabelSetup.ini");
            Assert.Equal(File.ReadAllText(ini), File.ReadAllText(copy));
            Directory.Delete(root, true);
        }

        [Fact]
        public void AnyOtherArgumentDoesNothing()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string work = Path.Combine(root, "Shield Antivirus", "build");
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(Path.Combine(root, "avsolution", "INIFiles"));
            Assert.Equal(0, RunCreateIni(work, "Copy"));
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "avsolution", "INIFiles")));
            Directory.Delete(root, true);
        }
    }
}
