using System.IO;
using AvRunner;
using AvSrvEngine;
using AvUpdate;
using Setup;
using Xunit;

namespace Tests
{
    [Collection(BackofficeStandIn.Collection)]
    public class UpdaterTests : ProductTestEnv
    {
        [Fact]
        public void UpdateFetchesTheServedSetIntoAnEmptyDatabaseThenNothingIsNewerAndEicarIsFound()
        {
            var db = Installation.DatabasePath;
            var updater = new Updater();
            Assert.True(updater.IsUpdateAvailable());
            Assert.Equal(UpdateResult.Success, updater.UpdateDatabase());
            Assert.False(new Updater().IsUpdateAvailable());

            var eicar = Path.Combine(AppData, "eicar.com");
            File.WriteAllText(eicar, @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*");
            Engine.PrepareDefinitionsForLoad(db);
            Engine.Initialize();
            Engine.SetOptions(new AvOptions());
            Engine.Instance.LoadDatabase(db, Engine.LoadOptions);
            string virusName;
            Assert.Equal(ScanResult.Infected, Engine.Instance.ScanFile(eicar, Engine.ScanOptions, out virusName));
            Engine.Free();
        }
    }
}
