using System;
using AV;
using AvRunner;
using AvSrvEngine;
using Xunit;

namespace Tests
{
    public class GuiShellTests
    {
        [Fact]
        public void CommandsForwardedByASecondStartAreTakenApart()
        {
            string[] values;
            var guid = Guid.NewGuid().ToString();
            // The forms Program.Main writes: "scan|<type>|<guid>", the arguments joined by "__del__", "show".
            Assert.Equal("scan", BaseForm.ParseCommand(string.Format("scan|{0}|{1}", "quick", guid), out values));
            Assert.Equal(new[] { "quick", guid }, values);
            Assert.Equal("files", BaseForm.ParseCommand(string.Join("__del__", new[] { "/a b/x.exe", "/c/y.doc" }), out values));
            Assert.Equal(new[] { "/a b/x.exe", "/c/y.doc" }, values);
            Assert.Equal("show", BaseForm.ParseCommand("show", out values));
            Assert.Empty(values);
        }

        [Fact]
        public void DetectionsGetARiskLevelAndTheActionTheirRowRecommends()
        {
            var trojan = Engine.CreateFileStatusDataSer(ScanResult.Infected, "/home/u/a.exe", "Win.Trojan.Agent-1");
            var pua = Engine.CreateFileStatusDataSer(ScanResult.Infected, "/home/u/b.exe", "PUA.Win.b.exe.B");
            Assert.Equal(5, MalwareData.GetRiskLevel(trojan.MalwareInfo.Type));
            Assert.Equal(2, MalwareData.GetRiskLevel(pua.MalwareInfo.Type));
            Assert.Equal(3, MalwareData.GetRiskLevel("Unheard"));
            Assert.NotEqual(MalwareData.GetDescription("Unheard"), MalwareData.GetDescription(trojan.MalwareInfo.Type));

            MalwareData.AdjustCleaningAction(trojan);
            MalwareData.AdjustCleaningAction(pua);
            Assert.Equal(CleanAction.Quarantine, trojan.Action);
            // A PUA ".B" outside the program folder is to be deleted (there is no program folder under Mono).
            Assert.Equal(CleanAction.Delete, pua.Action);
        }
    }
}
