using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using AvRunner;
using AvSrvEngine;
using AvUpdate;
using Helper;
using Helper.Proxy;
using Setup;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The engine service's host opened in the test process as EngineService opens it (definitions
    /// packed with the engine's writer, EICAR's hash in main.hdb, at version 0 so the back-office
    /// stand-in has a newer set), and the GUI's proxy connected to it over loopback by Global.CreateProxy.
    /// </summary>
    public sealed class EngineServiceHost : IDisposable
    {
        public readonly string AppData;
        private readonly string _oldAppData = Environment.GetEnvironmentVariable("SHIELD_APPDATA");
        private readonly AvServiceEng _engine = new AvServiceEng();

        public EngineServiceHost()
        {
            // AvServiceEng fixes its file paths on first use (EngineTestFolders sets SHIELD_APPDATA
            // for the run first): the service's AppData folder is that one.
            RuntimeHelpers.RunClassConstructor(typeof(EngineTestFolders).TypeHandle);
            AppData = AvServiceEng.StatusFilePath.Remove(AvServiceEng.StatusFilePath.LastIndexOf('\\'));
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", AppData);
            Global.Settings = new AvOptions();

            var db = Installation.DatabasePath;
            Directory.CreateDirectory(db);
            File.WriteAllText(Path.Combine(db, "main.hdb"), "44d88612fea8a8f36de82e1278abb02f:68:Test.EICAR.TC\n");
            File.WriteAllText(Path.Combine(db, "main.ndb"), "Shield.Test.Marker-1:0:*:536869656c645465737400\n");
            File.WriteAllText(Path.Combine(db, "list.bwl"), "list\n");
            DefinitionFile.Repack(db, "main.hdb", "1.adb@0");
            DefinitionFile.Repack(db, "main.ndb", "2.adb@0");
            DefinitionFile.Repack(db, "list.bwl", "4.adb@0");

            _engine.InitializeEngine(false, false);
            // An engine another test closed leaves its closed status file in the static field, and Connect makes
            // avstate.bin only when that is empty: without avstate.bin the proxy reconnects every 5 s, dropping callbacks.
            typeof(AvServiceEng).GetField("StatusFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            _engine.Connect();
            Assert.True(Global.CreateProxy());
        }

        public void Dispose()
        {
            Global.Proxy.Dispose();
            Global.Proxy = null;
            _engine.Close();
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", _oldAppData);
        }
    }

    [Collection(BackofficeStandIn.Collection)]
    public partial class EngineServiceTests : IClassFixture<EngineServiceHost>, IDisposable
    {
        private const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

        private readonly AvServiceProxy _proxy = Global.Proxy;
        private readonly string _dir = EngineTestFolders.NewFolder();

        public EngineServiceTests(EngineServiceHost host)
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", host.AppData);
            _proxy.ResetEvents();
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            for (var i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition(), what);
        }

        /// <summary>
        /// A custom scan of the test folder, the way the Scan page starts one: the list file, then
        /// ScanType and the proxy. The GUI keeps each reported file in FoundIssues.
        /// </summary>
        private List<FileStatusData> Scan(out int preScans)
        {
            File.WriteAllLines(Helper.Helper.ScanFolderListFile, new[] { _dir + "*True" });
            var found = new List<FileStatusData>();
            var scans = 0;
            var finished = false;
            _proxy.PreScan += d => scans++;
            _proxy.ReportFileStatusData += d => { found.Add(d); _proxy.FoundIssues.Add(d); };
            _proxy.SavapiChangedState += s => finished |= s == AvState.ScanFinished;
            _proxy.Scan(new ScanType(ScanTypes.Custom), RunTypes.Manual);
            WaitFor(() => finished, "the scan reaches ScanFinished");
            _proxy.ResetEvents();
            preScans = scans;
            return found;
        }

        [Fact]
        public void ScanReportsEachEicarFileCleanActsOnEachAsItsActionSaysAndRestorePutsOneBack()
        {
            var quarantined = Write("a.com", Eicar);
            var deleted = Write(Path.Combine("sub", "b.com"), Eicar);
            var ignored = Write("c.txt", Eicar);
            var clean = Write("clean.txt", "nothing here");

            int preScans;
            var found = Scan(out preScans);
            Assert.True(preScans > 0);
            Assert.Equal(new[] { quarantined, deleted, ignored }.OrderBy(p => p), found.Select(f => f.FileDetails.Name).OrderBy(p => p));
            Assert.All(found, f => Assert.StartsWith("Test.EICAR.TC", f.MalwareInfo.Name));
            var history = HistoryFile.Load(AvServiceEng.LastScanHistoryFilePath);
            Assert.Equal(4, history.TotalScanned);
            Assert.Equal(3, history.FoundCount);

            // ScanFinished's Clean: the actions chosen, cleaning.bin and c_lock handed to the service.
            foreach (var f in _proxy.FoundIssues)
            {
                f.Checked = true;
                f.Action = f.FileDetails.Name == quarantined ? CleanAction.Recommended
                    : f.FileDetails.Name == deleted ? CleanAction.Delete : CleanAction.None;
            }
            var quarantineUpdated = false;
            _proxy.QuarantineUpdated += m => quarantineUpdated = true;
            File.WriteAllText(AvServiceEng.CleanLockFilePath, "");
            _proxy.Clean();
            WaitFor(() => !File.Exists(AvServiceEng.CleanLockFilePath), "the service takes c_lock away");
            var results = AvServiceEng.DeserializeValues(AvServiceProxy.CleaningPath).ToDictionary(f => f.FileDetails.Name, f => f.CleanResult);
            Assert.Equal(CleanAction.Quarantine, results[quarantined]);
            Assert.Equal(CleanAction.Delete, results[deleted]);
            Assert.Equal(CleanAction.None, results[ignored]);
            Assert.False(File.Exists(quarantined) || File.Exists(deleted));
            Assert.True(File.Exists(ignored) && File.Exists(clean));

            WaitFor(() => quarantineUpdated, "QuarantineUpdated after the clean");
            var quarantine = new Quarantine();
            Assert.True(quarantine.TryLoadFromMetadata(Global.Settings.QuarantineDirectory));
            var item = quarantine.Items.Single(i => i.OriginalPath == quarantined);
            quarantineUpdated = false;
            _proxy.RestoreFromQuarantine(new[] { item.QuarantinePath });
            WaitFor(() => quarantineUpdated, "QuarantineUpdated after the restore");
            Assert.Equal(Eicar, File.ReadAllText(quarantined));
            Assert.False(File.Exists(item.QuarantinePath));

            // A list of files to clean that holds another type is refused.
            using (var file = File.Create(AvServiceProxy.CleaningPath))
                new BinaryFormatter().Serialize(file, new List<string> { quarantined });
            Assert.Null(AvServiceEng.DeserializeValues(AvServiceProxy.CleaningPath));
        }

        [Fact]
        public void AnAlwaysAllowedFileIsNoLongerReported()
        {
            var allowed = Write("allowed.com", Eicar);
            var other = Write("other.com", Eicar);
            _proxy.UpdateAlwaysAllowed(new List<ExcludedItem> { new ExcludedItem(allowed, AlwaysAllowedType.Path) });
            int preScans;
            Assert.Equal(new[] { other }, Scan(out preScans).Select(f => f.FileDetails.Name));
            // Deleting the last item sends an empty list: the service's list is cleared.
            _proxy.UpdateAlwaysAllowed(new List<ExcludedItem>());
            Assert.Equal(2, Scan(out preScans).Count);
        }

        [Fact]
        public void AbortOrAFailureOnTheWayEndsAScan()
        {
            // /usr holds over 100000 files here (Mono alone brings tens of thousands).
            File.WriteAllLines(Helper.Helper.ScanFolderListFile, new[] { "/usr*True" });
            var started = false;
            var finished = false;
            _proxy.PreScan += d => started = true;
            _proxy.SavapiChangedState += s => finished |= s == AvState.ScanFinished;
            File.Delete(AvServiceEng.LastScanHistoryFilePath);
            _proxy.Scan(new ScanType(ScanTypes.Custom), RunTypes.Manual);
            WaitFor(() => started, "the scan starts");
            _proxy.AbortScan();
            WaitFor(() => finished && File.Exists(AvServiceEng.LastScanHistoryFilePath), "the aborted scan ends and saves its statistics");
            Assert.Equal(AvState.ScanFinished, _proxy.GetState());
            Assert.InRange(HistoryFile.Load(AvServiceEng.LastScanHistoryFilePath).TotalScanned, 1, 20000);

            // The statistics cannot be written: the scan still ends.
            File.Delete(AvServiceEng.LastScanHistoryFilePath);
            Directory.CreateDirectory(AvServiceEng.LastScanHistoryFilePath);
            try
            {
                int preScans;
                Write("a.com", Eicar);
                Scan(out preScans);
                Assert.Equal(AvState.ScanFinished, _proxy.GetState());
            }
            finally
            {
                Directory.Delete(AvServiceEng.LastScanHistoryFilePath);
            }
        }

        [Fact]
        public void UpdateDatabaseReportsProgressAndCompletionAndTheEngineReloadsTheNewerSet()
        {
            var version = _proxy.GetDefinitionsVersion();
            var progress = 0;
            UpdateFinishedEventArgs result = null;
            var reloaded = false;
            _proxy.EngineReloaded += () => reloaded = true;
            _proxy.UpdateDatabase(p => progress++, r => result = r);
            WaitFor(() => result != null && reloaded, "the update completes and the engine reloads");
            Assert.False(result.IsError || result.IsAlreadyUpToDate);
            Assert.True(progress > 0);
            Assert.NotEqual(version, _proxy.GetDefinitionsVersion());
            int preScans;
            Write("eicar.com", Eicar);
            Assert.Single(Scan(out preScans));
        }

        [Fact]
        public void ScanFileActsOnAnInfectedFileAnswersACleanOneAndAFailedScanStillEndsTheScan()
        {
            var start = DateTime.Now;
            var clean = _proxy.ScanFile(Write("clean.txt", "nothing here"), RunTypes.Manual, CleanAction.Delete);
            Assert.Equal(ScanResult.Clean, clean.ScanAnswer);
            Assert.Contains(new History(Engine.HistoryFolder).LoadFiles(), h => h.ScanType == ScanTypes.SingleFile && h.FoundCount == 0 && h.TimeStarted >= start);

            var path = Write("single.com", Eicar);
            var data = _proxy.ScanFile(path, RunTypes.Manual, CleanAction.Delete);
            Assert.Equal(CleanAction.Delete, data.CleanResult);
            Assert.False(File.Exists(path));
            Assert.Null(_proxy.ScanFile(path, RunTypes.Manual, CleanAction.Delete));
            Assert.Equal(AvState.ScanFinished, _proxy.GetState());

            // A path over 250 characters with no backslash, as every long one under Mono, keeps its name.
            var longPath = Write(Path.Combine(new string('d', 200), new string('f', 60) + ".txt"), "nothing here");
            Assert.Equal(longPath, _proxy.ScanFile(longPath, RunTypes.Manual, CleanAction.Delete).FileDetails.Name);
        }

        [Fact]
        public void RealTimeProtectionReportsANewEicarFileInAWatchedFolderAndCleanFileActsOnIt()
        {
            var apFolder = Path.Combine(Global.Settings.TempDir, "AP");
            var watched = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ap-" + Path.GetRandomFileName());
            Directory.CreateDirectory(watched);
            _proxy.SetApEnable(false);
            _proxy.SetApEnable(true);
            // One-way calls: a two-way one after them returns once the service has handled them.
            _proxy.GetDefinitionsVersion();
            // Written whole, then renamed: the watcher scans a file as soon as it appears.
            var path = Path.Combine(watched, "new.com");
            File.WriteAllText(path + ".part", Eicar);
            File.Move(path + ".part", path);
            string report = null;
            Func<bool> reported = () => Directory.Exists(apFolder) && (report = Directory.GetFiles(apFolder).FirstOrDefault(f =>
            {
                try
                {
                    using (var stream = File.OpenRead(f))
                        return ((FileStatusData)new BinaryFormatter().Deserialize(stream)).FileDetails.Name == path;
                }
                catch
                {
                    return false;
                }
            })) != null;
            WaitFor(reported, "a report in <TempDir>/AP");

            // The popup's Delete: the service acts on the file and tells it is done.
            FileStatusData data;
            using (var stream = File.OpenRead(report))
                data = (FileStatusData)new BinaryFormatter().Deserialize(stream);
            File.Delete(report);
            FileStatusData completed = null;
            _proxy.CleanFileCompleted += d => completed = d;

            // A file that cannot be read into the quarantine is kept.
            data.Action = CleanAction.Quarantine;
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                _proxy.CleanFile(data);
                WaitFor(() => completed != null, "CleanFileCompleted");
            }
            Assert.Equal(CleanAction.Error, completed.CleanResult);
            Assert.True(File.Exists(path));

            completed = null;
            data.Action = CleanAction.Delete;
            _proxy.CleanFile(data);
            WaitFor(() => completed != null, "CleanFileCompleted");
            Assert.Equal(CleanAction.Delete, completed.CleanResult);
            Assert.False(File.Exists(path));
            Directory.Delete(watched, true);
        }
    }
}
