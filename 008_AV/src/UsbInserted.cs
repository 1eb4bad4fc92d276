/*
 * Shows a top-most prompt near the bottom-right corner of the primary screen, asking whether to
 * scan a newly inserted USB device and naming its label when one is given. Callers set
 * FolderToScan and BaseFrm before the user answers. No only closes the prompt. Yes closes it and
 * starts a custom scan of that folder through the main form, unless the service reports that a
 * scan is already running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AvSrvEngine;
using Helper;

namespace AV
{
    public class UsbInserted : Form 
    {
        private System.ComponentModel.IContainer components;

        public string FolderToScan { get; set; }
        public BaseForm BaseFrm { get; set; }

        private Buttons.TabSettings bnCancel;
        private Buttons.TabSettings bnYes;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPrompt;

        public UsbInserted(string label)
        {
            InitializeComponent();
            // The culture is set before the strings below are read, so the buttons and the prompt
            // use the application's language.
            Translation.Strings.Culture = new System.Globalization.CultureInfo(Helper.Helper.MyCultureInfo());
            SetSkin();
            bnCancel.Text = Translation.Strings.No;
            bnYes.Text = Translation.Strings.Yes;
            if (string.IsNullOrEmpty(label))
                lbPrompt.Text = string.Format(AV.Translation.Strings.USB_device_detected__do_you_want_to_start_a_scan);
            else
                lbPrompt.Text = string.Format(AV.Translation.Strings.USB_device_labeled_0_detected__do_you_want_to_start_a_scan, label);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its child controls together
                // double-buffered, which reduces flicker over the background image.
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        private void SetSkin()
        {
            lbPrompt.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        private void UsbInserted_Shown(object sender, EventArgs e)
        {
        }

        private void UsbInserted_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void bnCancel_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void UsbInserted_Load(object sender, EventArgs e)
        {
            int taskbarHeight = (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height);

            // Only the height difference is subtracted, which covers a taskbar at the bottom. For
            // example, on a 1920x1080 screen with a 1040-pixel working area and a 400x150 form,
            // the location is (1510, 880).
            DesktopLocation = new Point(Screen.PrimaryScreen.Bounds.Width - Width-10, Screen.PrimaryScreen.Bounds.Height - taskbarHeight - Height-10);
        }

        private void btnYes_BtnClick(object sender, EventArgs e)
        {
            // Close runs first, so the prompt is already gone when the main form is restored and
            // the scan starts.
            Close();
            StartScan(FolderToScan);
        }

        private void StartScan(string dirName)
        {
            if (Global.Proxy.AvState == AvState.ScanStarted)
                return;

            ScanType scanType = new ScanType(ScanTypes.Custom);
            // Folders is cleared so the custom scan covers only the inserted device's folder.
            scanType.Folders.Clear();
            scanType.Folders.Add(dirName);

            // A hidden or minimized main form is restored before the scan page is shown.
            if (!BaseFrm.Visible || BaseFrm.WindowState == FormWindowState.Minimized)
                BaseFrm.SetWindowMinimized(false, true);
            BaseFrm.PgScanInProgress.StartScan(scanType, RunTypes.Manual);
            BaseFrm.ShowPage(Page.ScanInProgress);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bnYes = new AV.Buttons.TabSettings();
            this.bnCancel = new AV.Buttons.TabSettings();
            this.lbPrompt = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.SuspendLayout();
            // 
            // bnYes
            // 
            this.bnYes.ColorText = System.Drawing.Color.White;
            this.bnYes.ColorTextDisabledColor = System.Drawing.Color.Silver;
            this.bnYes.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnYes.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnYes.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnYes.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnYes.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnYes.Location = new System.Drawing.Point(155, 110);
            this.bnYes.Name = "bnYes";
            this.bnYes.Size = new System.Drawing.Size(110, 25);
            this.bnYes.TabIndex = 19;
            this.bnYes.BtnClick += new System.EventHandler(this.btnYes_BtnClick);
            // 
            // bnCancel
            // 
            this.bnCancel.ColorText = System.Drawing.Color.White;
            this.bnCancel.ColorTextDisabledColor = System.Drawing.Color.Silver;
            this.bnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnCancel.Location = new System.Drawing.Point(275, 110);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(110, 25);
            this.bnCancel.TabIndex = 12;
            this.bnCancel.BtnClick += new System.EventHandler(this.bnCancel_BtnClick);
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoEllipsis = true;
            this.lbPrompt.AutoSize = false;
            this.lbPrompt.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrompt.ForeColor = System.Drawing.Color.White;
            this.lbPrompt.Location = new System.Drawing.Point(25, 48);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(350, 54);
            this.lbPrompt.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrompt.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPrompt.Text = "USB device labeled {0} detected, do you want to start scan?";
            this.lbPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UsbInserted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.bnYes);
            this.Controls.Add(this.bnCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UsbInserted";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "popUpdate";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UsbInserted_FormClosing);
            this.Load += new System.EventHandler(this.UsbInserted_Load);
            this.Shown += new System.EventHandler(this.UsbInserted_Shown);
            this.ResumeLayout(false);

        }

    }
}
