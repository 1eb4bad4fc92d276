using System;
using Bo;
using Helper;
using Setup;
using Xunit;

namespace Tests
{
    [Collection(BackofficeStandIn.Collection)]
    public class BackofficeTests : ProductTestEnv
    {
        [Fact]
        public void OnlineConfigurationFillsGlobalAndIsSavedForLater()
        {
            new Backoffice(null, true);

            Assert.Equal(30, Global.TrialWillLastDays);
            Assert.Equal("+1 555 0100", Global.PhoneNum);
            Assert.Equal(new Uri(LabelSetup.BackofficeLink).GetLeftPart(UriPartial.Authority) + "/pages/buy", Global.BuyLink);
            Assert.Equal(Global.PhoneNum, Backoffice.ReadConfigFile().PhoneNum);
        }
    }
}
