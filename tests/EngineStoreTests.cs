using System;
using System.IO;
using System.Linq;
using AvRunner;
using AvSrvEngine;
using Xunit;

namespace Tests
{
    public class EngineStoreTests
    {
        [Fact]
        public void QuarantineAddRestoreAndDelete()
        {
            var dir = EngineTestFolders.NewFolder();
            var folder = Path.Combine(dir, "q");
            Directory.CreateDirectory(folder);
            var file = Path.Combine(dir, "bad.exe");
            File.WriteAllText(file, "bad content");
            var quarantine = new Quarantine(folder);

            quarantine.Add(Engine.CreateFileStatusDataSer(ScanResult.Infected, file, "Win.Trojan.Bad"));
            var item = quarantine.Items.Single();
            Assert.Equal("Trojan", item.RiskType);
            File.Delete(file);

            quarantine.Restore(item.QuarantinePath);
            Assert.Equal("bad content", File.ReadAllText(file));
            Assert.Empty(quarantine.Items);
            Assert.False(File.Exists(item.QuarantinePath));

            quarantine.Add(Engine.CreateFileStatusDataSer(ScanResult.Infected, file, "Win.Trojan.Bad"));
            Assert.True(quarantine.SerializeItems());
            var reloaded = new Quarantine();
            Assert.True(reloaded.TryLoadFromMetadata(folder));
            var path = reloaded.Items.Single().QuarantinePath;
            reloaded.Delete(path);
            Assert.Empty(reloaded.Items);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void AlwaysAllowedItemsAreKeptAndMatchByType()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", EngineTestFolders.NewFolder());
            var list = AlwaysAllowed.Load();
            list.Items.Add(new ExcludedItem("/data/*.tmp", AlwaysAllowedType.Path));
            list.Items.Add(new ExcludedItem("/data/safe", AlwaysAllowedType.Folder));
            list.Items.Add(new ExcludedItem("setup.exe", AlwaysAllowedType.File));
            list.SaveContent();

            var items = AlwaysAllowed.Load().Items;
            Assert.Equal(3, items.Count);
            var path = items[0];
            var folder = items[1];
            var file = items[2];
            Assert.True(path.Match("/DATA/x/y.TMP"));
            Assert.False(path.Match("/data/y.txt"));
            Assert.True(folder.Match("/data/safe/a.exe"));
            Assert.False(folder.Match("/data/safe2/a.exe"));
            Assert.False(folder.Match("/data/safe"));
            Assert.True(file.Match("/any/dir/SETUP.EXE"));
            Assert.False(file.Match("/any/setup.exe.bak"));
            Assert.True(new ExcludedItem("eicar*.co?", AlwaysAllowedType.File).Match("/home/u/eicar2.com"));
            Assert.False(new ExcludedItem("eicar*.co?", AlwaysAllowedType.File).Match("/home/eicar/x.com"));
            Assert.True(new ExcludedItem("eicar.com*", AlwaysAllowedType.File).Match("/home/u/eicar.com"));
            Assert.True(new ExcludedItem("/data/a.exe", AlwaysAllowedType.Path).Match("/DATA/A.EXE"));
            // A duplicate is the same kind and value in any case (the quarantine's restore adds none).
            Assert.Contains(new ExcludedItem("/DATA/*.TMP", AlwaysAllowedType.Path), items);
            Assert.DoesNotContain(new ExcludedItem("/data/*.tmp", AlwaysAllowedType.File), items);

            list.Items.Clear();
            list.SaveContent();
            Assert.Empty(AlwaysAllowed.Load().Items);
        }

        [Fact]
        public void HistoryFilesAreSavedLoadedAndDeleted()
        {
            var dir = EngineTestFolders.NewFolder();
            var history = new History(dir);
            var scan = new HistoryFile { ScanType = ScanTypes.Deep, FoundCount = 2, TotalScanned = 9 };
            scan.IssueFiles.Add(Engine.CreateFileStatusDataSer(ScanResult.Infected, "/x/a.exe", "Win.Worm.A"));
            history.Add(scan);
            history.Save();
            scan.CleanedCount = 1;
            history.Add(scan);
            history.Save();
            history.Add(new HistoryFile { FoundCount = 1 });
            history.Save();

            Assert.Equal(2, history.LoadFiles().Count());
            Assert.Equal(3, history.TotalThreatsFound);
            var loaded = HistoryFile.Load(scan.FilePath);
            Assert.Equal(1, loaded.CleanedCount);
            Assert.Equal(ScanTypes.Deep, loaded.ScanType);
            Assert.Equal("Win.Worm.A", loaded.IssueFiles.Single().MalwareInfo.Name);

            var copy = Path.Combine(dir, "scanstats.bin");
            scan.Save(copy);
            Assert.Equal(9, HistoryFile.Load(copy).TotalScanned);
            Assert.Equal(2, history.LoadFiles().Count());

            HistoryFile.Delete(scan.FilePath);
            Assert.Equal(1, history.TotalThreatsFound);
            Assert.Null(HistoryFile.Load(scan.FilePath));
        }

        [Fact]
        public void AvOptionsAreSavedAndLoadedWithTheirExtensions()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", EngineTestFolders.NewFolder());
            var options = new AvOptions();
            var extensions = new Extensions();
            extensions.Items.First(e => e.Name == ".EXE").Checked = false;
            extensions.Items.Add(new Extension(".ABC"));
            options.BeginUpdate();
            options.ScanPdf = false;
            options.Extensions = extensions;
            options.EndUpdate();

            var loaded = new AvOptions();
            Assert.False(loaded.ScanPdf);
            Assert.Equal(extensions, loaded.Extensions);
            Assert.True(loaded.Extensions.Contains(".abc"));
            Assert.False(loaded.Extensions.Contains(".exe"));
            Assert.True(loaded.Extensions.Contains(".dll"));
        }
    }
}
