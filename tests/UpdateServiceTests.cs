using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using AvRunner;
using AvSrvEngine;
using Setup;
using UpdaterSvc;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The update service (011) against the back-office stand-in, and the engine acting on its command.
    /// </summary>
    [Collection(BackofficeStandIn.Collection)]
    public class UpdateServiceTests : ProductTestEnv
    {
        private readonly string _served;
        private readonly string _db;

        public UpdateServiceTests(BackofficeStandIn backoffice)
        {
            _served = Path.Combine(backoffice.DataFolder, "defs");
            _db = Installation.DatabasePath;
            Directory.CreateDirectory(_db);
        }

        [Fact]
        public void TimerRunFetchesNewerDefinitionsAndWritesTheReloadCommand()
        {
            Pack(_db, "main.hdb", 0, "00000000000000000000000000000000:1:Test.OldSet");
            var command = Path.Combine(AppData, "command");
            using (var manager = new UpdateManager())
            {
                Elapse(manager, "OnTimeElapsed");
                Assert.Equal(File.ReadAllBytes(Path.Combine(_served, "1.adb")), File.ReadAllBytes(Path.Combine(_db, "1.adb")));
                Assert.Equal("reload_engine", File.ReadAllText(command));

                // Nothing newer is served now: no download, no command.
                File.Delete(command);
                Elapse(manager, "OnTimeElapsed");
                Assert.False(File.Exists(command));
            }
        }

        [Fact]
        public void EngineLoadErrorForcesTheDefinitionsToBeFetchedAgainAlsoWithUpdatesTurnedOff()
        {
            File.WriteAllText(Path.Combine(AppData, "AvSvc.settings"), "DefinitionsUpdateInterval = -1\r\n");
            foreach (var file in Directory.GetFiles(_served))
                File.Copy(file, Path.Combine(_db, Path.GetFileName(file)));
            // A broken main.hdb at the served version: the server has nothing newer.
            Pack(_db, "main.hdb", new DefinitionFile(_served, "1.adb").LocalVersion, "broken");
            var error = Path.Combine(AppData, "engineload.err");
            using (var manager = new UpdateManager())
            {
                Elapse(manager, "OnTimeElapsed");
                Assert.NotEqual(File.ReadAllBytes(Path.Combine(_served, "1.adb")), File.ReadAllBytes(Path.Combine(_db, "1.adb")));

                File.WriteAllText(error, "definitions must be downloaded");
                Elapse(manager, "OnAlertTimeElapsed");
                Assert.Equal(File.ReadAllBytes(Path.Combine(_served, "1.adb")), File.ReadAllBytes(Path.Combine(_db, "1.adb")));
                Assert.False(File.Exists(error));
                Assert.Equal("reload_engine", File.ReadAllText(Path.Combine(AppData, "command")));
            }
        }

        [Fact]
        public void SettingsReadWhileAnotherProcessWritesThemKeepTheUpdateInterval()
        {
            // The settings watcher reads AvSvc.settings as soon as a writer has truncated it.
            var path = Path.Combine(AppData, "AvSvc.settings");
            File.WriteAllText(path, "");
            var writer = new Thread(() => { Thread.Sleep(100); File.WriteAllText(path, "DefinitionsUpdateInterval = 5\r\n"); });
            writer.Start();
            Assert.Equal(5, new AvOptions().DefinitionsUpdateInterval);
            writer.Join();
        }

        [Fact]
        public void TheEngineServiceReloadsItsDefinitionsWhenTheCommandFileSaysReloadEngine()
        {
            // The engine's command watcher outlives the test: it gets an AppData folder of its own.
            var appData = EngineTestFolders.NewFolder();
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", appData);
            var db = Installation.DatabasePath;
            Directory.CreateDirectory(db);
            var threat = Path.Combine(appData, "newthreat.bin");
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
                File.WriteAllText(Path.Combine(appData, "command"), "reload_engine");
                // ReloadEngine ends in the state Started; after InitializeEngine and Connect it is Initialized
                // (the file is empty for a moment each time the service writes it).
                for (var i = 0; i < 100 && !File.ReadAllBytes(AvServiceEng.CurrentStateFilePath).SequenceEqual(BitConverter.GetBytes((int)AvState.Started)); i++)
                    Thread.Sleep(200);

                Assert.Equal(ScanResult.Infected, Scan(threat));
            }
            finally
            {
                engine.Close();
            }
        }

        /// <summary>
        /// Runs one of UpdateManager's timer handlers now instead of after its interval.
        /// </summary>
        private static void Elapse(UpdateManager manager, string handler)
        {
            typeof(UpdateManager).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { null, null });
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
