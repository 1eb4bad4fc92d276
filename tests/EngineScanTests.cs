using System.IO;
using AvRunner;
using AvSrvEngine;
using Xunit;

namespace Tests
{
    public class EngineScanTests
    {
        [Fact]
        public void EicarIsFoundAfterLoadingAHashSignatureAndACleanFileIsNot()
        {
            var dir = EngineTestFolders.NewFolder();
            var db = Path.Combine(dir, "db");
            Directory.CreateDirectory(db);
            File.WriteAllText(Path.Combine(db, "test.hdb"), "44d88612fea8a8f36de82e1278abb02f:68:Test.EICAR.TC\n");
            var eicar = Path.Combine(dir, "eicar.com");
            File.WriteAllText(eicar, @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*");
            var clean = Path.Combine(dir, "clean.txt");
            File.WriteAllText(clean, "nothing to see");

            Engine.Initialize();
            Engine.SetOptions(new AvOptions());
            Assert.True(Directory.Exists(Engine.Instance.TempDir));
            Engine.Instance.LoadDatabase(db, Engine.LoadOptions);

            string virusName;
            Assert.Equal(ScanResult.Infected, Engine.Instance.ScanFile(eicar, Engine.ScanOptions, out virusName));
            Assert.StartsWith("Test.EICAR.TC", virusName);
            Assert.NotEqual(ScanResult.Infected, Engine.Instance.ScanFile(clean, Engine.ScanOptions, out virusName));
            Engine.Free();
        }

        [Fact]
        public void MalwareTypeIsTheTextBetweenTheFirstTwoDots()
        {
            string Type(string virusName) => Engine.CreateFileStatusDataSer(ScanResult.Infected, "/x", virusName).MalwareInfo.Type;

            Assert.Equal("Trojan", Type("Win.Trojan.Agent-1"));
            Assert.Equal("Virus", Type("Eicar-Test"));
            Assert.Equal("PUA", Type("PUA.Win.Tool.Bundler"));
            Assert.Equal("SSN", Type("Heuristics.Structured.SSN"));
            Assert.Equal("CreditCardNumber", Type("Heuristics.Structured.CreditCardNumber"));
        }
    }
}
