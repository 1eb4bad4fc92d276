using System.IO;
using AvSrvEngine;
using Ionic.Zip;
using Xunit;

namespace Tests
{
    public class EngineDefinitionTests
    {
        [Fact]
        public void DefinitionFileWrittenThenReadBack()
        {
            var dir = EngineTestFolders.NewFolder();
            File.WriteAllText(Path.Combine(dir, "main.ndb"), "Sig.A:0:*:41424344\n");
            DefinitionFile.Repack(dir, "main.ndb", UpdateFile.CreateFileName("main.ndb") + "@00000010");
            File.Delete(Path.Combine(dir, "main.ndb"));

            var df = new DefinitionFile(dir, "2.adb");
            Assert.Equal("main.ndb", df.OriginalFileName);
            Assert.Equal(10, df.LocalVersion);
            Assert.False(df.IsDaily || df.IsRansomware || df.IsFromSi);
            df.UnxorFile(df.OriginalFileName);
            Assert.Equal("Sig.A:0:*:41424344\n", File.ReadAllText(Path.Combine(dir, "main.ndb")));
            Assert.Equal(47, Engine.ReadDatabaseVersion(dir));
        }

        [Fact]
        public void UnknownSignatureHasNoOriginalFile()
        {
            var dir = EngineTestFolders.NewFolder();
            File.WriteAllText(Path.Combine(dir, "2.adb"), "XXXX1234 not a definition file");
            var df = new DefinitionFile(dir, "2.adb");
            Assert.Null(df.OriginalFileName);
            Assert.Equal(0, df.LocalVersion);
            Assert.Equal(-1, Engine.ReadDatabaseVersion(dir));
            Assert.Empty(Engine.PrepareDefinitionsForLoad(dir));
        }

        [Fact]
        public void PrepareDefinitionsForLoadDecodesAndExtractsAZipKind()
        {
            var dir = EngineTestFolders.NewFolder();
            File.WriteAllText(Path.Combine(dir, "daily.hdb"), "44d88612fea8a8f36de82e1278abb02f:68:Daily.Test\n");
            DefinitionFile.RepackToZip(dir, "8.adb@3", "daily.zip");
            File.Delete(Path.Combine(dir, "daily.hdb"));
            File.WriteAllText(Path.Combine(dir, "leftover.txt"), "x");

            var toDelete = Engine.PrepareDefinitionsForLoad(dir);

            Assert.True(new DefinitionFile(dir, "8.adb").IsDaily);
            Assert.Contains("daily.hdb", toDelete);
            Assert.Contains("daily", toDelete);
            Assert.Contains("Daily.Test", File.ReadAllText(Path.Combine(dir, "daily.hdb")));
            Assert.False(File.Exists(Path.Combine(dir, "leftover.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "daily.zip")));
        }

        [Fact]
        public void PrepareDefinitionsForLoadExtractsNothingFromAnArchiveLeavingTheFolder()
        {
            var parent = EngineTestFolders.NewFolder();
            var dir = Path.Combine(parent, "db");
            Directory.CreateDirectory(dir);
            using (var zip = new ZipFile())
            {
                zip.AddEntry("ransomware.ndb", "Sig.B:0:*:4142\n");
                zip.AddEntry("../evil.txt", "outside");
                zip.Save(Path.Combine(dir, "ransomware"));
            }
            DefinitionFile.Repack(dir, "ransomware", "6.adb@1");

            var toDelete = Engine.PrepareDefinitionsForLoad(dir);

            Assert.False(File.Exists(Path.Combine(parent, "evil.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "ransomware.ndb")));
            Assert.Equal(new[] { "ransomware" }, toDelete);
        }

        [Fact]
        public void ApplyPatchesAfterPrepareDefinitionsPatchesTheDecodedFileAndRepacksIt()
        {
            var dir = EngineTestFolders.NewFolder();
            var target = Path.Combine(dir, "main.hdb");
            File.WriteAllText(target, "aa:1:A\nbb:1:B\n");
            DefinitionFile.Repack(dir, "main.hdb", "1.adb@00000005");
            File.Delete(target);
            File.WriteAllLines(Path.Combine(dir, "main.hdb@00000006.patch"), new[] { "-aa:1:A", "+cc:1:C" });
            File.WriteAllLines(Path.Combine(dir, "main.hdb@00000007.patch"), new[] { "+dd:1:D" });

            // In the order InitializeEngine takes: the patches apply to the decoded file.
            Engine.PrepareDefinitionsForLoad(dir);
            Engine.ApplyPatches(dir);

            Assert.Equal("bb:1:B\ncc:1:C\ndd:1:D\n", File.ReadAllText(target));
            var df = new DefinitionFile(dir, "1.adb");
            Assert.Equal(7, df.LocalVersion);
            File.Delete(target);
            df.UnxorFile(df.OriginalFileName);
            Assert.Equal("bb:1:B\ncc:1:C\ndd:1:D\n", File.ReadAllText(target));
            Assert.Empty(Directory.GetFiles(dir, "*.patch"));
        }
    }
}
