/*
 * Borderless dialog telling the user the trial has expired, offering buy, enter-key and continue
 * actions. The constructor fills every label from translations and global settings and applies the
 * skin colour. It then picks a centred start position based on the state of the base form. Both
 * buying and entering a key go through OpenRegister. OpenRegister dims the base form around a
 * modal register dialog and closes this popup only once registration succeeds. The X button and
 * Continue both just close the popup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;
using AV.Buttons;

namespace AV
{
	public class popExpired : Form
	{
		private IContainer components = null;
		private KryptonWrapLabel lbUnprotected;
		private KryptonWrapLabel lbYourComputer;
		private PictureBox pictureBox1;
		private KryptonWrapLabel lbDont;
		private KryptonWrapLabel kryptonWrapLabel1;
		private RedRegister btnBuyNow;
		private TabSettings btnEnterMyKey;
		private TabSettings btnContinue;
		private KryptonWrapLabel lbLabelName;
		private KryptonWrapLabel lbPhone;
		private CloseMin btnCloseX;
		private KryptonWrapLabel lbLink;
		private TransparentFlowPanel tfpPhone;
		public PictureBox pbPhone;
		public KryptonWrapLabel kryptonWrapLabel2;

		public popExpired(BaseForm baseFrm)
		{
			InitializeComponent();
			
			BaseFrm = baseFrm;
			// The phone icon shows only when a phone number is configured.
			pbPhone.Visible = !string.IsNullOrEmpty(Global.PhoneNum);

			lbYourComputer.Text = Translation.Strings.popExpired_InitializeComponent_YOUR_COMPUTER_IS;
			lbUnprotected.Text = Translation.Strings.popExpired_InitializeComponent_UNPROTECTED_;
			lbDont.Text = Translation.Strings.popExpired_InitializeComponent_Your_free_trial_has_expired_;
			btnEnterMyKey.Text = Translation.Strings.btnEnterMyKey;
			btnContinue.Text = Translation.Strings.btnContinue;
			btnBuyNow.Text = Translation.Strings.btnBuyNow;

			kryptonWrapLabel1.Text = string.Format(Translation.Strings.popExpired_InitializeComponent_, LabelSetup.LabelName);
			// Combines label name, application version and PRO or TRIAL, chosen by
			// LocalSettings.Regged.
			lbLabelName.Text = string.Format("{0} {1} - {2}", LabelSetup.LabelName, Helper.Helper.ApplicationVersionStr, (LocalSettings.Regged) ? Translation.Strings.BaseForm_VersionString_PRO : Translation.Strings.BaseForm_VersionString_TRIAL);
			lbPhone.Text = Global.PhoneNum;
			SetSkin();

			// A null page text becomes an empty label, and the hand cursor below appears only when
			// there is text to click.
			lbLink.Text = String.IsNullOrEmpty(Global.MainProductPageText) ? "" : Global.MainProductPageText;
			lbLink.Cursor = !String.IsNullOrEmpty(Global.MainProductPageText) ? Cursors.Hand : Cursors.Default;
			// Reads baseFrm here, so the constructor requires a non-null base form. If the base
			// form is hidden or minimised, the popup is centred on the screen instead.
			StartPosition = (BaseFrm.Visible && BaseFrm.WindowState == FormWindowState.Normal) ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

			TopMost = true;
			// Blocks the constructing thread for 100 ms while TopMost is briefly on.
			Thread.Sleep(100);
			TopMost = false;

		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// 0x02000000 is WS_EX_COMPOSITED, the same style popCleaning sets by name.
				cp.ExStyle |= 0x02000000; //win8 trick, need to prevent window paint cycle
				return cp;
			}
		}

		private void SetSkin()
		{
			lbDont.StateCommon.TextColor = lbYourComputer.StateCommon.TextColor = lbLabelName.StateCommon.TextColor =
				lbPhone.StateCommon.TextColor = lbLink.StateCommon.TextColor =
				kryptonWrapLabel1.StateCommon.TextColor = Skin.GlobalTextColor;
		}

		/// <summary>
		/// Only settable from outside; OpenRegister and lbLink_Click read it.
		/// </summary>
		public BaseForm BaseFrm
		{
			private get;
			set;
		}

		/// <summary>
		/// Also wired to btnContinue, so Continue and X behave the same.
		/// </summary>
		private void btnCloseX_BtnClick(object sender, EventArgs e)
		{
			Close();
		}

		private void btnEnterMyKey_BtnClick(object sender, EventArgs e)
		{
			OpenRegister();
		}

		private void OpenRegister()
		{
			BaseFrm.DimAll();
			popRegister registerDialog = new popRegister(BaseFrm);
			registerDialog.ShowDialog();
			// UnDimAll runs only after ShowDialog returns, so the base form stays dimmed for the
			// whole register dialog.
			BaseFrm.UnDimAll();

			// If registration did not succeed, this popup stays open.
			if (Global.IsRegistered)
			{
				Close();
			}
		}

		private void lbLink_Click(object sender, EventArgs e)
		{
			BaseFrm.GoLabelMainWebPage();
		}

		private void btnBuyNow_BtnClick(object sender, EventArgs e)
		{
			// Opens the buy page and then the register dialog, so a key bought there can be
			// entered straight away.
			Helper.Helper.GotoWeb(Global.BuyLink);
			OpenRegister();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(popExpired));
			this.lbUnprotected = new KryptonWrapLabel();
			this.lbYourComputer = new KryptonWrapLabel();
			this.pictureBox1 = new PictureBox();
			this.lbDont = new KryptonWrapLabel();
			this.kryptonWrapLabel1 = new KryptonWrapLabel();
			this.btnBuyNow = new RedRegister();
			this.btnEnterMyKey = new TabSettings();
			this.btnContinue = new TabSettings();
			this.lbLabelName = new KryptonWrapLabel();
			this.lbPhone = new KryptonWrapLabel();
			this.btnCloseX = new CloseMin();
			this.lbLink = new KryptonWrapLabel();
			this.tfpPhone = new TransparentFlowPanel();
			this.pbPhone = new PictureBox();
			this.kryptonWrapLabel2 = new KryptonWrapLabel();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tfpPhone.SuspendLayout();
			((ISupportInitialize)(this.pbPhone)).BeginInit();
			this.SuspendLayout();
			// 
			// lbUnprotected
			// 
			this.lbUnprotected.AutoEllipsis = true;
			this.lbUnprotected.AutoSize = false;
			this.lbUnprotected.Font = new Font("Trebuchet MS", 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbUnprotected.ForeColor = Color.White;
			this.lbUnprotected.Image = Properties.Resources.podloga;
			this.lbUnprotected.Location = new Point(115, 84);
			this.lbUnprotected.Name = "lbUnprotected";
			this.lbUnprotected.Size = new Size(260, 39);
			this.lbUnprotected.StateCommon.Font = new Font("Trebuchet MS", 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbUnprotected.StateCommon.TextColor = Color.White;
			this.lbUnprotected.Text = "UNPROTECTED!";
			this.lbUnprotected.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbYourComputer
			// 
			this.lbYourComputer.AutoEllipsis = true;
			this.lbYourComputer.AutoSize = false;
			this.lbYourComputer.Font = new Font("Trebuchet MS", 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbYourComputer.ForeColor = Color.White;
			this.lbYourComputer.Location = new Point(0, 45);
			this.lbYourComputer.Name = "lbYourComputer";
			this.lbYourComputer.Size = new Size(490, 39);
			this.lbYourComputer.StateCommon.Font = new Font("Trebuchet MS", 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbYourComputer.StateCommon.TextColor = Color.White;
			this.lbYourComputer.Text = "YOUR COMPUTER IS";
			this.lbYourComputer.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = Properties.Resources.line_sredina;
			this.pictureBox1.Location = new Point(87, 132);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(300, 1);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 47;
			this.pictureBox1.TabStop = false;
			// 
			// lbDont
			// 
			this.lbDont.AutoEllipsis = true;
			this.lbDont.AutoSize = false;
			this.lbDont.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbDont.ForeColor = Color.White;
			this.lbDont.Location = new Point(0, 138);
			this.lbDont.Name = "lbDont";
			this.lbDont.Size = new Size(490, 27);
			this.lbDont.StateCommon.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbDont.StateCommon.TextColor = Color.White;
			this.lbDont.Text = "Your free trial has expired.";
			this.lbDont.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// kryptonWrapLabel1
			// 
			this.kryptonWrapLabel1.AutoEllipsis = true;
			this.kryptonWrapLabel1.AutoSize = false;
			this.kryptonWrapLabel1.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonWrapLabel1.ForeColor = Color.White;
			this.kryptonWrapLabel1.Location = new Point(0, 174);
			this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
			this.kryptonWrapLabel1.Size = new Size(490, 60);
			this.kryptonWrapLabel1.StateCommon.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonWrapLabel1.StateCommon.TextColor = Color.White;
			this.kryptonWrapLabel1.Text = "Register your Antivirus today\r\nto be fully protected!";
			this.kryptonWrapLabel1.TextAlign = ContentAlignment.TopCenter;
			// 
			// btnBuyNow
			// 
			this.btnBuyNow.BackColor = Color.Transparent;
			this.btnBuyNow.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.btnBuyNow.ImageDisabled = null;
			this.btnBuyNow.ImageNormal = ((Image)(resources.GetObject("btnBuyNow.ImageNormal")));
			this.btnBuyNow.ImagePressed = ((Image)(resources.GetObject("btnBuyNow.ImagePressed")));
			this.btnBuyNow.ImageTracking = ((Image)(resources.GetObject("btnBuyNow.ImageTracking")));
			this.btnBuyNow.IsScanning = false;
			this.btnBuyNow.Location = new Point(115, 241);
			this.btnBuyNow.Name = "btnBuyNow";
			this.btnBuyNow.Size = new Size(260, 45);
			this.btnBuyNow.TabIndex = 153;
			this.btnBuyNow.TextColor = Color.White;
			this.btnBuyNow.BtnClick += new EventHandler(this.btnBuyNow_BtnClick);
			// 
			// btnEnterMyKey
			// 
			this.btnEnterMyKey.ColorText = Color.White;
			this.btnEnterMyKey.ColorTextDisabledColor = Color.Silver;
			this.btnEnterMyKey.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.btnEnterMyKey.ImageDisabled = Properties.Resources.TabSettings_Disabled;
			this.btnEnterMyKey.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
			this.btnEnterMyKey.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
			this.btnEnterMyKey.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
			this.btnEnterMyKey.Location = new Point(124, 301);
			this.btnEnterMyKey.Name = "btnEnterMyKey";
			this.btnEnterMyKey.Size = new Size(110, 25);
			this.btnEnterMyKey.TabIndex = 154;
			this.btnEnterMyKey.BtnClick += new EventHandler(this.btnEnterMyKey_BtnClick);
			// 
			// btnContinue
			// 
			this.btnContinue.ColorText = Color.White;
			this.btnContinue.ColorTextDisabledColor = Color.Silver;
			this.btnContinue.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.btnContinue.ImageDisabled = Properties.Resources.TabSettings_Disabled;
			this.btnContinue.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
			this.btnContinue.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
			this.btnContinue.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
			this.btnContinue.Location = new Point(254, 301);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new Size(110, 25);
			this.btnContinue.TabIndex = 155;
			this.btnContinue.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
			// 
			// lbLabelName
			// 
			this.lbLabelName.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbLabelName.ForeColor = Color.White;
			this.lbLabelName.Location = new Point(12, 365);
			this.lbLabelName.Name = "lbLabelName";
			this.lbLabelName.Size = new Size(71, 18);
			this.lbLabelName.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbLabelName.StateCommon.TextColor = Color.White;
			this.lbLabelName.Text = "labelname";
			this.lbLabelName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbPhone
			// 
			this.lbPhone.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbPhone.ForeColor = Color.White;
			this.lbPhone.Location = new Point(23, 0);
			this.lbPhone.Name = "lbPhone";
			this.lbPhone.Size = new Size(184, 20);
			this.lbPhone.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbPhone.StateCommon.TextColor = Color.White;
			this.lbPhone.Text = "1-234-5678-999 abelname";
			this.lbPhone.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnCloseX
			// 
			this.btnCloseX.BackColor = Color.Transparent;
			this.btnCloseX.Cursor = Cursors.Hand;
			this.btnCloseX.Location = new Point(444, 1);
			this.btnCloseX.Name = "btnCloseX";
			this.btnCloseX.Size = new Size(45, 20);
			this.btnCloseX.TabIndex = 160;
			this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
			// 
			// lbLink
			// 
			this.lbLink.AutoEllipsis = true;
			this.lbLink.AutoSize = false;
			this.lbLink.Cursor = Cursors.Hand;
			this.lbLink.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbLink.ForeColor = Color.White;
			this.lbLink.Location = new Point(0, 341);
			this.lbLink.Name = "lbLink";
			this.lbLink.Size = new Size(490, 20);
			this.lbLink.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbLink.StateCommon.TextColor = Color.White;
			this.lbLink.TextAlign = ContentAlignment.MiddleCenter;
			this.lbLink.Click += new EventHandler(this.lbLink_Click);
			// 
			// tfpPhone
			// 
			this.tfpPhone.BackColor = Color.Transparent;
			this.tfpPhone.Controls.Add(this.pbPhone);
			this.tfpPhone.Controls.Add(this.kryptonWrapLabel2);
			this.tfpPhone.Controls.Add(this.lbPhone);
			this.tfpPhone.Location = new Point(10, 10);
			this.tfpPhone.Margin = new Padding(0);
			this.tfpPhone.Name = "tfpPhone";
			this.tfpPhone.Size = new Size(300, 20);
			this.tfpPhone.TabIndex = 413;
			// 
			// pbPhone
			// 
			this.pbPhone.Image = Properties.Resources.phone;
			this.pbPhone.Location = new Point(0, 0);
			this.pbPhone.Margin = new Padding(0);
			this.pbPhone.Name = "pbPhone";
			this.pbPhone.Size = new Size(20, 20);
			this.pbPhone.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pbPhone.TabIndex = 0;
			this.pbPhone.TabStop = false;
			// 
			// kryptonWrapLabel2
			// 
			this.kryptonWrapLabel2.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonWrapLabel2.ForeColor = Color.White;
			this.kryptonWrapLabel2.Location = new Point(20, 0);
			this.kryptonWrapLabel2.Margin = new Padding(0);
			this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
			this.kryptonWrapLabel2.Size = new Size(0, 20);
			this.kryptonWrapLabel2.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonWrapLabel2.StateCommon.TextColor = Color.White;
			this.kryptonWrapLabel2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// popExpired
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackgroundImage = Properties.Resources.popExpired;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new Size(490, 390);
			this.Controls.Add(this.tfpPhone);
			this.Controls.Add(this.lbLink);
			this.Controls.Add(this.btnCloseX);
			this.Controls.Add(this.lbLabelName);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.btnEnterMyKey);
			this.Controls.Add(this.btnBuyNow);
			this.Controls.Add(this.kryptonWrapLabel1);
			this.Controls.Add(this.lbDont);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lbYourComputer);
			this.Controls.Add(this.lbUnprotected);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "popExpired";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "popExpired";
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tfpPhone.ResumeLayout(false);
			this.tfpPhone.PerformLayout();
			((ISupportInitialize)(this.pbPhone)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
