using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AV;
using Bo;
using Helper;
using Xunit;

namespace Tests
{
    [Collection(BackofficeStandIn.Collection)]
    public class LicenceTests : ProductTestEnv
    {
        private readonly BackofficeStandIn _backoffice;

        public LicenceTests(BackofficeStandIn backoffice)
        {
            _backoffice = backoffice;
        }

        // Program.Main's licence and trial check, with the trial length of the stand-in's online configuration (30 days).
        private static void CheckLicence()
        {
            new Backoffice(null, true);
            typeof(BaseForm).Assembly.GetType("AV.Program").GetMethod("CheckLicence", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void TrialStartsAtTheFirstRunAndEndsAtItsConfiguredLengthOrWithTheClockSetBack()
        {
            CheckLicence();
            Assert.True(Global.IsFirstRun);
            Assert.False(Global.IsRegistered || Global.TrialExpired);
            Assert.Equal(0, Helper.Helper.TrialDays());

            Helper.Helper.AddTrial(DateTime.Now.AddDays(-29));
            CheckLicence();
            Assert.False(Global.IsFirstRun || Global.TrialExpired);

            Helper.Helper.AddTrial(DateTime.Now.AddDays(-30));
            CheckLicence();
            Assert.True(Global.TrialExpired);

            // The last run recorded lies ahead of the clock.
            Helper.Helper.AddTrial(DateTime.Now.AddMinutes(5));
            CheckLicence();
            Assert.True(Global.TrialExpired);
        }

        [Fact]
        public void AnActivationTheBackOfficeRefusesIsReadBackButNeverRegisters()
        {
            const string key = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
            string reason;
            using (var register = new popRegister(null))
                Assert.False(register.RegisterCopy(key));
            Assert.False(Helper.Helper.TryReadRegistrationOffline());

            // The key and hash the activation kept are found and match this machine: the back office decides.
            Assert.False(Registration.CheckIfRegistered(out reason));
            Assert.Equal("Registration Expired", reason);

            popRegister.SaveRegisterHash("123");
            Assert.False(Registration.CheckIfRegistered(out reason));
            Assert.StartsWith("Hash not valid", reason);
        }

        [Fact]
        public void AnExpiredTrialScansNothingAndShowsTheExpiredWindow()
        {
            Global.Proxy = new Helper.Proxy.AvServiceProxy();
            Global.IsRegistered = false;
            Global.TrialExpired = true;
            using (var main = new BaseForm(new string[0]))
            {
                Assert.True(ShowsTheExpiredWindow(() => main.PgScan.btnScanNow_BtnClick(null, null)));
                Assert.Equal(Page.Overview, main.CurrentPage);
            }
            Global.Proxy.Dispose();
            Global.Proxy = null;
        }

        /// <summary>
        /// Runs the action while a timer closes each "trial expired" window; true when one was shown.
        /// </summary>
        internal static bool ShowsTheExpiredWindow(Action action)
        {
            var shown = false;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.OfType<popExpired>().ToList())
                    {
                        shown = true;
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void TheTrialMailIsSentForAValidAddressOnly()
        {
            var sent = Path.Combine(_backoffice.DataFolder, "trialmail.txt");
            File.Delete(sent);
            using (var mail = new popSendMail())
            {
                var send = typeof(popSendMail).GetMethod("bnSend_BtnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                var address = mail.Controls.Find("txEmail", true).Single();
                address.Text = "someone@";
                send.Invoke(mail, new object[] { null, null });
                Assert.False(File.Exists(sent));

                address.Text = "someone@example.org";
                send.Invoke(mail, new object[] { null, null });
                Assert.Contains("someone@example.org", File.ReadAllText(sent));
            }
        }
    }
}
