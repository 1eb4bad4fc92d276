using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using AvRunner;
using AvSrvEngine;
using Setup;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The update service (011) and the engine's reload (J4). UpdateManager keeps the engineload.err path
    /// of the first AppData it sees, so the class keeps one AppData folder for all its tests.
    /// </summary>
    public class UpdateServiceTests : IDisposable
    {
        private static readonly string ClassAppData = EngineTestFolders.NewFolder();
        private readonly string _oldAppData = Environment.GetEnvironmentVariable("SHIELD_APPDATA");

        public UpdateServiceTests()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", ClassAppData);
            if (Directory.Exists(Installation.DatabasePath))
                Directory.Delete(Installation.DatabasePath, true);
            Directory.CreateDirectory(Installation.DatabasePath);
            foreach (var name in new[] { "command", "engineload.err", "AvSvc.settings" })
                File.Delete(Path.Combine(ClassAppData, name));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", _oldAppData);
        }

        [Fact]
        public void TheEngineServiceReloadsItsDefinitionsWhenTheCommandFileSaysReloadEngine()
        {
            var db = Installation.DatabasePath;
            var threat = Path.Combine(ClassAppData, "newthreat.bin");
            File.WriteAllText(threat, "only the new definition set knows this file");
            string md5;
            using (var hash = MD5.Create())
                md5 = string.Concat(hash.ComputeHash(File.ReadAllBytes(threat)).Select(b => b.ToString("x2")));
            Pack(db, "list.bwl", 1, "black/white list");
            Pack(db, "main.hdb", 1, "00000000000000000000000000000000:1:Test.OldSet");

            var engine = new AvServiceEng();
            engine.InitializeEngine(true, false);
            engine.Connect();
            try
            {
                Assert.NotEqual(ScanResult.Infected, Scan(threat));

                Pack(db, "main.hdb", 2, md5 + ":" + new FileInfo(threat).Length + ":Test.NewSet");
                File.WriteAllText(Path.Combine(ClassAppData, "command"), "reload_engine");
                // ReloadEngine ends in the state Started; after InitializeEngine and Connect it is Initialized.
                for (var i = 0; i < 100 && BitConverter.ToInt32(File.ReadAllBytes(AvServiceEng.CurrentStateFilePath), 0) != (int)AvState.Started; i++)
                    Thread.Sleep(200);

                Assert.False(File.Exists(Path.Combine(ClassAppData, "command")));
                Assert.Equal(ScanResult.Infected, Scan(threat));
            }
            finally
            {
                engine.Close();
            }
        }

        private static void Pack(string db, string name, int version, string text)
        {
            File.WriteAllText(Path.Combine(db, name), text + "\n");
            DefinitionFile.Repack(db, name, UpdateFile.CreateFileName(name) + "@" + version);
            File.Delete(Path.Combine(db, name));
        }

        private static ScanResult Scan(string file)
        {
            string virusName;
            return Engine.Instance.ScanFile(file, Engine.ScanOptions, out virusName);
        }
    }
}
