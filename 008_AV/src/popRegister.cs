/*
 * Collects a five-part product key, checks it online on a background worker, and on success stores
 * the key and a machine-bound hash, then switches the main form into its registered state. The
 * pasteTimer copies the clipboard into _clipText every 500 ms. Each edit in the first four boxes
 * first tries to spread a well-formed clipboard key across all five boxes; otherwise it moves
 * focus once a box holds five characters. Activate joins the boxes with dashes and runs regWorker.
 * Its completion handler shows a failure dialog, or registers and shows a thanks dialog that
 * waitTimer closes after 10 s.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AV.Translation;
using Bo;
using Helper;
using Microsoft.Win32;
using Setup;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    public partial class popRegister : Form
    {
        /// <summary>
        /// Kept in a field so waitTimer_Tick can close the modal thanks dialog; the WinForms timer
        /// still ticks inside ShowDialog's message loop.
        /// </summary>
        private popThanks _thanks;
        /// <summary>
        /// Holds the latest clipboard text, or null when reading failed. It is reset to null after
        /// a successful paste so the same key is not applied again.
        /// </summary>
        private string _clipText;

        public popRegister(BaseForm baseFrm)
        {
            this.BaseFrm = baseFrm;
            InitializeComponent();
            
            lbBUYNOW.Text = Strings.Register;
            lbProductKey.Text = Strings.popRegister_InitializeComponent_Product_key;
            lbWhere.Text = Strings.popRegister_InitializeComponent_Where_is_my_key_;
            lbThankYouTrying.Text = String.Format(Strings.popRegister_InitializeComponent_, LabelSetup.LabelName);
            lbIfYouAlready.Text = string.Format(Strings.popRegister_InitializeComponent_If_you_already_purchased, LabelSetup.LabelName);
            btnBuyNow.Text = Strings.Register;
            btnActivate.Text = Strings.btnActivate;

            StartPosition = FormStartPosition.CenterParent;
            txBoxLicense.Focus();
            pasteTimer.Start();

            // For "de", "es" and "fr", lbBUYNOW moves to (567, 100) scaled by DpiRatio, and the
            // cast truncates: at ratio 1.25 it lands at (708, 125). Other cultures keep the
            // designer position (362, 100).
            var culture = Helper.Helper.MyCultureInfo();
            lbBUYNOW.Visible = false;
            switch (culture)
            {
                case "de":
                    lbBUYNOW.Location = new System.Drawing.Point((int)(567 * BaseForm.DpiRatio), (int)(100 * BaseForm.DpiRatio));
                    break;
                case "es":
                    lbBUYNOW.Location = new System.Drawing.Point((int)(567 * BaseForm.DpiRatio), (int)(100 * BaseForm.DpiRatio));
                    break;
                case "fr":
                    lbBUYNOW.Location = new System.Drawing.Point((int)(567 * BaseForm.DpiRatio), (int)(100 * BaseForm.DpiRatio));
                    break;
            }

            SetSkin();
        }

        private void SetSkin()
        {
            lbWhere.StateCommon.TextColor = Skin.PopupsTextColor;

            PaletteWrapLabel areas = lbThankYouTrying.StateCommon, statActiveInfoLabel = lbBUYNOW.StateCommon, lblStatTotalValueInfo = lbIfYouAlready.StateCommon, labelTitle = lbProductKey.StateCommon, btnBuyNowText = kryptonWrapLabel1.StateCommon, statTotalActiveCriticalsLabel = crtica3.StateCommon, statTotalActiveInfoLabel = crtica2.StateCommon;
            Color color;
            // The chained assignments give crtica1 through crtica3, kryptonWrapLabel1 and the four
            // caption labels the same GlobalTextColor. Only lbWhere uses PopupsTextColor.
            statActiveInfoLabel.TextColor = color = crtica1.StateCommon.TextColor = Skin.GlobalTextColor;
                statTotalActiveInfoLabel.TextColor = statTotalActiveCriticalsLabel.TextColor = color;
                btnBuyNowText.TextColor = color;
                Color externalClearScanButton;
                labelTitle.TextColor = externalClearScanButton = color;
                lblStatTotalValueInfo.TextColor = externalClearScanButton;
                color = externalClearScanButton;
                areas.TextColor = color;

            this.btnActivate.TextColor = Skin.PopRegisterActivate;
            
        }

        /// <summary>
        /// Load, FormClosing and the completion handler all dereference this, so it must be set
        /// before the form is shown; the constructor does that.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            // The timer is stopped first so a pending tick cannot fire against a closed form.
            waitTimer.Stop();
            Close();
        }

        /// <summary>
        /// Both the Register button and the "Where is my key?" link open the same Global.BuyLink.
        /// </summary>
        private void btnBuyNow_BtnClick(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Helper.Global.BuyLink);
        }

        private void lbWhere_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Helper.Global.BuyLink);
        }

        private void btnActivate_BtnClick(object sender, EventArgs e)
        {
            // A second RunWorkerAsync on a busy worker throws InvalidOperationException, so
            // repeated clicks are ignored.
            if (regWorker.IsBusy)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // CombineLic runs here on the UI thread, so the worker gets a plain string and
                // never touches the text boxes.
                regWorker.RunWorkerAsync(CombineLic());
                // RunWorkerCompleted is raised on the UI thread, so it can only run while this
                // loop pumps messages. The loop checks every 50 ms, and the cursor is reset in
                // finally even if something throws.
                while (regWorker.IsBusy)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void popRegister_Shown(object sender, System.EventArgs e)
        {
            txBoxLicense.Focus();
        }

        /// <summary>
        /// Any edit in any of the first four boxes triggers this, not only Ctrl+V, whenever the
        /// clipboard holds a key that passes CheckKeyFormat. Clipboard.Clear can throw while
        /// another process holds the clipboard, and that failure is ignored. Returning true tells
        /// the caller to skip its focus move.
        /// </summary>
        private bool TryClipboard()
        {
            if (_clipText != null)
            {
                if (Registration.CheckKeyFormat(_clipText))
                {
                    var ret = TryPaste(_clipText, false);
                    if (ret)
                    {
                        _clipText = null;
                        try { Clipboard.Clear(); }
                        catch (Exception) { }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This relies on CheckKeyFormat guaranteeing at least five dash-separated parts, because
        /// lic[0] to lic[4] are indexed directly. The four handlers are detached so setting Text
        /// does not re-enter TryClipboard or move focus. Box five has no handler. MaxLength does
        /// not limit text set in code, so a longer part is placed whole.
        /// </summary>
        private bool TryPaste(string key, bool notify)
        {
            if (Registration.CheckKeyFormat(key))
            {
                var lic = key.Split('-');
                this.txBoxLicense.TextChanged -= this.txBoxLicense_TextChanged;
                this.txBoxLicense2.TextChanged -= this.txBoxLicense2_TextChanged;
                this.txBoxLicense3.TextChanged -= this.txBoxLicense3_TextChanged;
                this.txBoxLicense4.TextChanged -= this.txBoxLicense4_TextChanged;
                this.txBoxLicense.Text = lic[0];
                this.txBoxLicense2.Text = lic[1];
                this.txBoxLicense3.Text = lic[2];
                this.txBoxLicense4.Text = lic[3];
                this.txBoxLicense5.Text = lic[4];
                this.txBoxLicense.TextChanged += this.txBoxLicense_TextChanged;
                this.txBoxLicense2.TextChanged += this.txBoxLicense2_TextChanged;
                this.txBoxLicense3.TextChanged += this.txBoxLicense3_TextChanged;
                this.txBoxLicense4.TextChanged += this.txBoxLicense4_TextChanged;
                return true;
            }
            else
            {
                if (notify)
                {
                    MessageBox.Show(Strings.Key_you_are_trying_to_copy_is_not_formated_properly__plese_try_again_);
                }
            }
            return false;
        }

        /// <summary>
        /// This runs on the worker thread. A null or empty argument yields false without calling
        /// OnlineCheckKey, and the completion handler casts the result back to bool.
        /// </summary>
        private void regWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var result = false;
			var licence = e.Argument as string;
			if (!string.IsNullOrEmpty(licence))
			{
				result = Registration.OnlineCheckKey(licence);
			}
			e.Result = result;
		}

        /// <summary>
        /// No validation is done here: "ABCDE", "FGHIJ", "KLMNO", "PQRST", "UVWXY" give
        /// "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY", and empty boxes give empty segments such as
        /// "ABCDE----".
        /// </summary>
        private string CombineLic()
        {
            return string.Format("{0}-{1}-{2}-{3}-{4}", 
                this.txBoxLicense.Text,
                this.txBoxLicense2.Text,
                this.txBoxLicense3.Text,
                this.txBoxLicense4.Text,
                this.txBoxLicense5.Text);
        }

        private void regWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// There are two failure paths, a false online check and a false RegisterCopy. Each
			// shows popFailedReg and leaves this form open for another try.
			var validKey = (bool) e.Result;
			if (!validKey)
			{
				var failed = new popFailedReg(BaseFrm);
				failed.ShowDialog();

				return;
			}
			var result = RegisterCopy(CombineLic());
			// This is assigned even when RegisterCopy fails, so a failed attempt sets the flag to
			// false.
			Global.IsRegistered = result;
			if (result)
			{
				_thanks = new popThanks(BaseFrm) { StartPosition = FormStartPosition.Manual };
				if (BaseFrm.Visible)
					Window.CenterToForm(_thanks, BaseFrm);
				else
					Window.CenterToScreen(_thanks);
				// The timer starts before ShowDialog blocks, so its tick closes the thanks dialog
				// after 10 s unless the user closes it sooner.
				waitTimer.Enabled = true;
				waitTimer.Start();
				_thanks.ShowDialog();
			}
			else
			{
				var failed = new popFailedReg(BaseFrm);
				failed.ShowDialog();
				return;
			}

			//Update settings 
			BaseFrm.SetRegisteredSkin();
			// Protection is enabled both in the stored settings and through the proxy. Because
			// IsRegistered is now true, the popup scheduled task is passed false.
			Global.Settings.ApEnabled = true;
			Global.Proxy.SetApEnable(true);
			BaseFrm.TrayIcon.SetApEnabled(true);
			BaseFrm.TrayIcon.ChangeIcon(true);
            ScheduledTasks.EnableDisable(ScheduledTasks.PopupTaskName, !Global.IsRegistered);
			BaseFrm.ShowPage(Page.Overview);

			Close();
			// This also stops the timer when the user closed the thanks dialog before it ticked.
			waitTimer.Stop();
		}

        public bool RegisterCopy(string validkey)
        {
            // The stored hash binds the key to this machine's MAC address. The key and hash go
            // both to the registry and to the files "EXISTS" and "hash.dat" in AppData, where
            // Registration.CheckIfRegistered reads them. The return value, and the licence answer
            // kept for when the back office cannot be reached, come from EnableKey alone.
            var macAddress = Helper.Helper.GetMacAddress();
            var hash = Registration.CreateHash(validkey, macAddress);

            // The key and hash are written before EnableKey runs, so they stay on disk even when
            // it returns false.
            SaveRegisterKey(validkey);
            SaveRegisterHash(Registration.ByteArrToString(hash));
            var enabled = Registration.EnableKey(validkey, false);
            Helper.Helper.SaveRegistrationOffline(enabled);
            return enabled;
        }

        /// <summary>
        /// Writes value "Name2" under HKCU\Software\&lt;LabelNameNoSpace&gt;Validity, creating the
        /// subkey if needed, and overwrites hash.dat. A missing AppData directory makes
        /// StreamWriter throw, and that exception reaches the completion handler.
        /// </summary>
        public static void SaveRegisterHash(String hash)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(string.Format(@"Software\{0}Validity", LabelSetup.LabelNameNoSpace));
            if (key != null)
            {
                key.SetValue(@"Name2", hash);
                key.Close();
            }

            using (StreamWriter outfile = new StreamWriter(Path.Combine(Helper.Helper.AppData, "hash.dat")))
            {
                outfile.Write(hash);
            }
        }

        /// <summary>
        /// The registry value name comes from a resource string rather than a literal. The key
        /// itself overwrites the "EXISTS" file in AppData.
        /// </summary>
        public static void SaveRegisterKey(String validkey)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(string.Format(@"Software\{0}Validity", LabelSetup.LabelNameNoSpace));
            if (key != null)
            {
                key.SetValue(Strings.ToolsHistory_InitializeComponent_Name, validkey);
                key.Close();
            }

            using (StreamWriter outfile = new StreamWriter(Path.Combine(Helper.Helper.AppData, "EXISTS")))
            {
                outfile.Write(validkey);
            }
        }

        private void waitTimer_Tick(object sender, EventArgs e)
        {
            // The null check covers a tick before any successful registration. Stopping first
            // means the dialog is closed only once.
            if (_thanks != null)
            {
                waitTimer.Stop();
                _thanks.Close();
            }
        }

        /// <summary>
        /// The first four boxes share this pattern: typing the fifth character moves focus to the
        /// next box. Box five has no handler, so the chain ends there.
        /// </summary>
        private void txBoxLicense_TextChanged(object sender, EventArgs e)
        {
            if (TryClipboard())
                return;

            if (txBoxLicense.TextLength == 5)
            {
                txBoxLicense2.Focus();
            }
        }

        private void txBoxLicense2_TextChanged(object sender, EventArgs e)
        {
            if (TryClipboard())
                return;

            if (txBoxLicense2.TextLength == 5)
            {
                txBoxLicense3.Focus();
            }
        }

        private void txBoxLicense3_TextChanged(object sender, EventArgs e)
        {
            if (TryClipboard())
                return;

            if (txBoxLicense3.TextLength == 5)
            {
                txBoxLicense4.Focus();
            }
        }

        private void txBoxLicense4_TextChanged(object sender, EventArgs e)
        {
            if (TryClipboard())
                return;

            if (txBoxLicense4.TextLength == 5)
            {
                txBoxLicense5.Focus();
            }
        }

        /// <summary>
        /// This runs on the UI thread every 500 ms. GetText throws while another process holds the
        /// clipboard, and null then makes TryClipboard skip the paste.
        /// </summary>
        private void pasteTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this._clipText = Clipboard.GetText();
            }
            catch (Exception)
            {
                this._clipText = null;
            }
        }

        private void popRegister_Load(object sender, EventArgs e)
        {
            // The form centers on the main form only when that form is visible and neither
            // minimized nor maximized; otherwise it centers on the screen.
            if (BaseFrm.Visible && BaseFrm.WindowState == FormWindowState.Normal)
                Window.CenterToForm(this, BaseFrm);
            else
                Window.CenterToScreen(this);
        }

        private void popRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, after success or cancel.
            this.BaseFrm.SetRegisterNowClickHandler();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var parameters = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which double-buffers painting of the window and
                // its children to reduce flicker over the stretched background image.
                parameters.ExStyle |= 0x02000000;
                return parameters;
            }
        }
    }
}
