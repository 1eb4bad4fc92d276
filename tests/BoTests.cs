using System.IO;
using Bo;
using Helper;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    public class BoTests : ProductTestEnv
    {
        // LabelSetup.ini points the back office at 127.0.0.1:8765, where nothing listens outside the
        // tests of the back-office stand-in's collection.
        [Fact]
        public void BackofficeFallsBackToTheSavedConfigurationThenToDefaults()
        {
            var saved = new OnlineConfiguration { JsonSuccess = true, TrialWillLastDays = 14, BuyLink = "http://shop/buy", DelayTrialPopupByDays = 3 };
            File.WriteAllText(Path.Combine(AppData, "Onlineconfig.json"), new Crypto().EncryptStringAes(JsonConvert.SerializeObject(saved)));
            File.WriteAllText(Path.Combine(AppData, "vars.txt"), "?aff=7");

            Assert.Null(new Backoffice(null, true).OnlineConfig.Linkafterinstall);
            Assert.Equal(14, Global.TrialWillLastDays);
            Assert.Equal(3, Global.DelayTrialPopupByDays);
            Assert.Equal("http://shop/buy?aff=7", Global.BuyLink);

            File.WriteAllText(Path.Combine(AppData, "Onlineconfig.json"), "not encrypted");
            Assert.Null(new Backoffice(null, true).OnlineConfig);
            Assert.Equal(30, Global.TrialWillLastDays);
            Assert.Equal(7, Global.DelayTrialPopupByDays);
            Assert.True(Global.DelayTrialPopup && Global.Trialenabled);
            Assert.Equal(string.Empty, Global.BuyLink);
        }

        [Fact]
        public void KeyFormatNeedsTwentyNineCharactersWithDashesAtFiveElevenAndSeventeen()
        {
            Assert.True(Registration.CheckKeyFormat("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY"));
            Assert.False(Registration.CheckKeyFormat("ABCDE-FGHIJ-KLMNO-PQRST-UVWX"));
            Assert.False(Registration.CheckKeyFormat("ABCDE-FGHIJKKLMNO-PQRST-UVWXY"));
            Assert.False(Registration.CheckKeyFormat("ABCDEF-GHIJ-KLMNO-PQRST-UVWXY"));
        }
    }
}
