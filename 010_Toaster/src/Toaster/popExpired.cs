/*
 * Shows a borderless, centered popup saying the trial has expired, with the file-scan and
 * blocked-threat counts passed in by the caller. The constructor builds the controls, sets their
 * text from the translated strings and global branding values, and then applies the skin colors.
 * The buy button starts a sibling executable to open its register screen and closes the popup. The
 * link label opens the product web page, and the close button only closes the window.
 */
using System;
using System.Security;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Timers;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using Toaster.Buttons;
using Toaster.Translation;
using AV;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Setup;
using Helper;

namespace Toaster 
{
    public class popExpired : System.Windows.Forms.Form
	{

		#region " Private Members "
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbUnprotected;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbYourComputer;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDont;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
		
		private AV.Buttons.RedRegister btnBuyNow;
		private KryptonWrapLabel lbLabelName;
		private CloseMin btnCloseX;
		private KryptonWrapLabel lbLink;
		private KryptonWrapLabel lbThreat;
		private KryptonWrapLabel lbFiles;
		private KryptonWrapLabel lbThreatBlocked;
		private KryptonWrapLabel lbNoScans;
		/// <summary>
		/// Holds the phone icon and both phone labels together, placed at the top-left of the form.
		/// </summary>
		private AV.TransparentFlowPanel tfpPhone;
		public PictureBox pbPhone;
		public KryptonWrapLabel kryptonWrapLabel2;
		private KryptonWrapLabel lbPhone;

		#endregion
		/// <summary>
		/// scaned and cleaned are shown as given, so the caller supplies both totals.
		/// </summary>
		public popExpired(int scaned, int cleaned)
		{
			InitializeComponent();

            this.Icon = Toaster.Properties.Resources.icon;

            // Sets the culture for translated strings only; the number formatting below still uses
            // the thread's current culture.
            Toaster.Translation.Strings.Culture = new System.Globalization.CultureInfo(Helper.Helper.MyCultureInfo());

            // Hides the phone icon when no number is configured; lbPhone still gets the empty
            // value and shows nothing.
            pbPhone.Visible = !String.IsNullOrEmpty(Helper.Global.PhoneNum);

            this.lbYourComputer.Text = Strings.popExpired_InitializeComponent_YOUR_COMPUTER_IS;
            this.lbUnprotected.Text = Strings.popExpired_InitializeComponent_UNPROTECTED_;
            this.lbDont.Text = Strings.popExpired_InitializeComponent_Your_free_trial_has_expired_;

            this.lbNoScans.Text = Strings.popUnprotectedNotification_InitializeComponent_Number_of_files_scanned;
            this.lbThreatBlocked.Text = Strings.popUnprotectedNotification_InitializeComponent_Threats_blocked;
            // With "N0" and an en-US current culture, 1234567 becomes "1,234,567".
            this.lbThreat.Text = cleaned.ToString("N0", CultureInfo.CurrentCulture); 
            this.lbFiles.Text = scaned.ToString("N0", CultureInfo.CurrentCulture);
            btnBuyNow.Text = Strings.btnBuyNow;

            this.kryptonWrapLabel1.Text = String.Format(Strings.popExpired_InitializeComponent_, LabelSetup.LabelName);
            this.lbLabelName.Text = String.Format("{0} {1} - {2}", Setup.LabelSetup.LabelName, Helper.Helper.ApplicationVersionStr, Strings.popExpired_popExpired_TRIAL);
            this.lbPhone.Text = Helper.Global.PhoneNum;
            // With no link text, the label is blank but still clickable, and the click still calls
            // GotoWeb.
            this.lbLink.Text = String.IsNullOrEmpty(Helper.Global.MainProductPageText) ? "" : Helper.Global.MainProductPageText;
            this.lbLink.Cursor = !String.IsNullOrEmpty(Helper.Global.MainProductPageText) ? Cursors.Hand : Cursors.Default;

            // Briefly making the form topmost brings it in front of other windows, and clearing it
            // lets them cover it again; the sleep blocks this thread for 100 ms.
            this.TopMost = true;
            System.Threading.Thread.Sleep(100);
            this.TopMost = false;

            // Must run after InitializeComponent, because it overwrites the designer's white text
            // colors.
            SetSkin();

		}

        private void SetSkin()
        {
            // The two counts use the popup color, and the headline labels use the global color;
            // lbUnprotected, lbThreatBlocked and lbNoScans keep white.
            lbThreat.StateCommon.TextColor = lbFiles.StateCommon.TextColor = AV.Skin.PopupsTextColor;

            lbDont.StateCommon.TextColor = lbLink.StateCommon.TextColor = lbPhone.StateCommon.TextColor
                = lbLabelName.StateCommon.TextColor = lbYourComputer.StateCommon.TextColor = kryptonWrapLabel1.StateCommon.TextColor = AV.Skin.GlobalTextColor;

        }

        private void btnCloseX_BtnClick(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Looks for "&lt;LabelNameNoSpace&gt;.exe" beside this assembly; if the file is missing,
        /// nothing starts and no error is shown.
        /// </summary>
        private void RunRegisterScreen()
        {
            string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string file = Path.Combine(startupPath, string.Format("{0}.exe", LabelSetup.LabelNameNoSpace));
            if (File.Exists(file))
            {
                System.Diagnostics.Process.Start(file, "showregisterscreen");
            }
        }

        private void lbLink_Click(object sender, System.EventArgs e) {
            Helper.Helper.GotoWeb(Helper.Global.MainProductPage);
        }

        private void btnBuyNow_BtnClick(object sender, EventArgs e)
        {
            // The popup closes even when the register screen could not be started.
            this.RunRegisterScreen();
            this.Close();
        }

        private void popExpired_Shown(object sender, EventArgs e)
        {
            // Repeats the topmost toggle from the constructor, because the window only exists on
            // screen once it is shown.
            this.TopMost = true;
            System.Threading.Thread.Sleep(100);
            this.TopMost = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a fixed 490×390 borderless form scaled by DPI, and wires the click and Shown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbUnprotected = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbYourComputer = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbDont = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbLabelName = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbLink = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreat = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFiles = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreatBlocked = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbNoScans = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCloseX = new Toaster.Buttons.CloseMin();
            this.btnBuyNow = new AV.Buttons.RedRegister();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbUnprotected
            // 
            this.lbUnprotected.AutoEllipsis = true;
            this.lbUnprotected.AutoSize = false;
            this.lbUnprotected.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUnprotected.ForeColor = System.Drawing.Color.White;
            this.lbUnprotected.Image = Toaster.Properties.Resources.podloga;
            this.lbUnprotected.Location = new System.Drawing.Point(115, 84);
            this.lbUnprotected.Name = "lbUnprotected";
            this.lbUnprotected.Size = new System.Drawing.Size(260, 39);
            this.lbUnprotected.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUnprotected.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbUnprotected.Text = "UNPROTECTED!";
            this.lbUnprotected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbYourComputer
            // 
            this.lbYourComputer.AutoEllipsis = true;
            this.lbYourComputer.AutoSize = false;
            this.lbYourComputer.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbYourComputer.ForeColor = System.Drawing.Color.White;
            this.lbYourComputer.Location = new System.Drawing.Point(0, 45);
            this.lbYourComputer.Name = "lbYourComputer";
            this.lbYourComputer.Size = new System.Drawing.Size(490, 39);
            this.lbYourComputer.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbYourComputer.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbYourComputer.Text = "YOUR COMPUTER IS";
            this.lbYourComputer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Toaster.Properties.Resources.line_sredina;
            this.pictureBox1.Location = new System.Drawing.Point(87, 132);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // lbDont
            // 
            this.lbDont.AutoEllipsis = true;
            this.lbDont.AutoSize = false;
            this.lbDont.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.ForeColor = System.Drawing.Color.White;
            this.lbDont.Location = new System.Drawing.Point(0, 138);
            this.lbDont.Name = "lbDont";
            this.lbDont.Size = new System.Drawing.Size(490, 27);
            this.lbDont.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDont.Text = "Your free trial has expired.";
            this.lbDont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(0, 174);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(490, 60);
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Text = "Register your Antivirus today\r\nto be fully protected!";
            this.kryptonWrapLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbLabelName
            // 
            this.lbLabelName.AutoEllipsis = true;
            this.lbLabelName.AutoSize = false;
            this.lbLabelName.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLabelName.ForeColor = System.Drawing.Color.White;
            this.lbLabelName.Location = new System.Drawing.Point(10, 353);
            this.lbLabelName.Name = "lbLabelName";
            this.lbLabelName.Size = new System.Drawing.Size(220, 36);
            this.lbLabelName.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLabelName.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbLabelName.Text = "labelname";
            this.lbLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLink
            // 
            this.lbLink.AutoEllipsis = true;
            this.lbLink.AutoSize = false;
            this.lbLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLink.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLink.ForeColor = System.Drawing.Color.White;
            this.lbLink.Location = new System.Drawing.Point(232, 362);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(250, 20);
            this.lbLink.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLink.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLink.Click += new System.EventHandler(this.lbLink_Click);
            // 
            // lbThreat
            // 
            this.lbThreat.AutoEllipsis = true;
            this.lbThreat.AutoSize = false;
            this.lbThreat.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreat.ForeColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.lbThreat.Location = new System.Drawing.Point(297, 327);
            this.lbThreat.Name = "lbThreat";
            this.lbThreat.Size = new System.Drawing.Size(120, 26);
            this.lbThreat.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreat.StateCommon.TextColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.lbThreat.Text = "123456789";
            this.lbThreat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFiles
            // 
            this.lbFiles.AutoEllipsis = true;
            this.lbFiles.AutoSize = false;
            this.lbFiles.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiles.ForeColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.lbFiles.Location = new System.Drawing.Point(97, 327);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new System.Drawing.Size(120, 26);
            this.lbFiles.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiles.StateCommon.TextColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.lbFiles.Text = "123456789";
            this.lbFiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThreatBlocked
            // 
            this.lbThreatBlocked.AutoEllipsis = true;
            this.lbThreatBlocked.AutoSize = false;
            this.lbThreatBlocked.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatBlocked.ForeColor = System.Drawing.Color.White;
            this.lbThreatBlocked.Location = new System.Drawing.Point(257, 284);
            this.lbThreatBlocked.Name = "lbThreatBlocked";
            this.lbThreatBlocked.Size = new System.Drawing.Size(200, 40);
            this.lbThreatBlocked.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatBlocked.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThreatBlocked.Text = "Threats blocked";
            this.lbThreatBlocked.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lbNoScans
            // 
            this.lbNoScans.AutoEllipsis = true;
            this.lbNoScans.AutoSize = false;
            this.lbNoScans.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNoScans.ForeColor = System.Drawing.Color.White;
            this.lbNoScans.Location = new System.Drawing.Point(57, 284);
            this.lbNoScans.Name = "lbNoScans";
            this.lbNoScans.Size = new System.Drawing.Size(200, 40);
            this.lbNoScans.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNoScans.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbNoScans.Text = "Number of files scanned";
            this.lbNoScans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(444, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 160;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.BackColor = System.Drawing.Color.Transparent;
            this.btnBuyNow.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBuyNow.IsScanning = false;
            this.btnBuyNow.Location = new System.Drawing.Point(115, 238);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(260, 45);
            this.btnBuyNow.TabIndex = 153;
            this.btnBuyNow.TextColor = System.Drawing.Color.White;
            this.btnBuyNow.BtnClick += new System.EventHandler(this.btnBuyNow_BtnClick);
            // 
            // tfpPhone
            // 
            this.tfpPhone.BackColor = System.Drawing.Color.Transparent;
            this.tfpPhone.Controls.Add(this.pbPhone);
            this.tfpPhone.Controls.Add(this.kryptonWrapLabel2);
            this.tfpPhone.Controls.Add(this.lbPhone);
            this.tfpPhone.Location = new System.Drawing.Point(10, 10);
            this.tfpPhone.Margin = new System.Windows.Forms.Padding(0);
            this.tfpPhone.Name = "tfpPhone";
            this.tfpPhone.Size = new System.Drawing.Size(300, 20);
            this.tfpPhone.TabIndex = 414;
            // 
            // pbPhone
            // 
            this.pbPhone.Image = Toaster.Properties.Resources.phone;
            this.pbPhone.Location = new System.Drawing.Point(0, 0);
            this.pbPhone.Margin = new System.Windows.Forms.Padding(0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new System.Drawing.Size(20, 20);
            this.pbPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPhone.TabIndex = 0;
            this.pbPhone.TabStop = false;
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(20, 0);
            this.kryptonWrapLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(0, 20);
            this.kryptonWrapLabel2.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPhone
            // 
            this.lbPhone.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.ForeColor = System.Drawing.Color.White;
            this.lbPhone.Location = new System.Drawing.Point(23, 0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(184, 20);
            this.lbPhone.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPhone.Text = "1-234-5678-999 abelname";
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // popExpired
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = Toaster.Properties.Resources.popExpired;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(490, 390);
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbThreat);
            this.Controls.Add(this.lbFiles);
            this.Controls.Add(this.lbThreatBlocked);
            this.Controls.Add(this.lbNoScans);
            this.Controls.Add(this.lbLink);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbLabelName);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.lbDont);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbYourComputer);
            this.Controls.Add(this.lbUnprotected);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popExpired";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "popExpired";
            this.Shown += new System.EventHandler(this.popExpired_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
