using System;
using BackofficeStub;
using Setup;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the back-office stand-in (stubs/Backoffice) in the test process, on the port of the links of
    /// LabelSetup.ini, with a fresh data folder, once for every test class of its collection.
    /// </summary>
    public sealed class BackofficeStandIn : IDisposable
    {
        public const string Collection = "Back-office stand-in";

        public readonly string DataFolder = EngineTestFolders.NewFolder();

        private readonly Server _server;

        public BackofficeStandIn()
        {
            _server = new Server(new Uri(LabelSetup.BackofficeLink).Port, DataFolder).RunInBackground();
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }

    [CollectionDefinition(BackofficeStandIn.Collection)]
    public class BackofficeCollection : ICollectionFixture<BackofficeStandIn>
    {
    }
}
