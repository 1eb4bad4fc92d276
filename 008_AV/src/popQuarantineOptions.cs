/*
 * Edits Global.Settings.DaysToKeepQuarantinedItems. A value of 0 means keep items forever (rbK),
 * and a positive value means delete after that many days (rbD plus numUpDown, limited to 0–365).
 * The constructor localizes the text, rescales the radio buttons for DPI and loads the stored
 * setting into the controls. OK writes the choice back, while Cancel and the X button close the
 * dialog without saving.
 */
using System;
using System.Windows.Forms;
using Helper;

using AV.Buttons;
using AV.Translation;

using ComponentFactory.Krypton.Toolkit;


namespace AV {
	public class popQuarantineOptions : Form {
		private System.ComponentModel.IContainer components;
		private TabSettings btnOK;
		private TabSettings btnCancel;
		private TabSettings btnHelp;
		private KryptonWrapLabel lbSpecifyTimeQuarantined;
		private CloseMin btnCloseX;
		private KryptonRadioButton rbD;
		private KryptonRadioButton rbK;
		private KryptonWrapLabel lbNever;
		private KryptonWrapLabel lbDelete;
		private KryptonWrapLabel lbDays;
		private KryptonNumericUpDown numUpDown;

		public popQuarantineOptions() {
			this.InitializeComponent();
			this.btnCancel.Text = Strings.Cancel;
			this.btnOK.Text = Strings.OK;
			this.btnHelp.Text = Strings.btnHelp;
			this.lbSpecifyTimeQuarantined.Text = Strings.QuarantineOptions_lbSpecifyTimeQuarantined;
			this.lbNever.Text = Strings.QuarantineOptions_lbNever;
			this.lbDelete.Text = Strings.QuarantineOptions_lbDelete;
			this.lbDays.Text = Strings.ManageUpdates_UpdateGui_days;

			SetSkin();

			// A stored 0 selects rbK and pre-fills 30 days as a suggestion; a negative stored
			// value is shown as 0.
			if (Global.Settings.DaysToKeepQuarantinedItems == 0) {
				this.rbK.Checked = true;
				this.numUpDown.Value = 30;
			} else {
				this.rbD.Checked = true;
				this.numUpDown.Value = Global.Settings.DaysToKeepQuarantinedItems < 0 ? 0 : Global.Settings.DaysToKeepQuarantinedItems;
			}
		}

		protected override CreateParams CreateParams
		{
			get {
				var cp = base.CreateParams;
				cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
				return cp;
			}
		}

		private void SetSkin() {
				// This re-applies the designer's radio-button geometry scaled by
				// BaseForm.DpiRatio. For example, a ratio of 1.5 puts rbK at (75,165) with size
				// 31x22 after truncation. Turning AutoSize off keeps that size.
				this.rbK.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio * 50), (int)(BaseForm.DpiRatio * 110));
				this.rbK.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
				this.rbK.AutoSize = false;
				this.rbD.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio * 50), (int)(BaseForm.DpiRatio * 149));
				this.rbD.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
				this.rbD.AutoSize = false;
				this.lbNever.StateCommon.TextColor = this.lbSpecifyTimeQuarantined.StateCommon.TextColor = this.lbDays.StateCommon.TextColor = this.lbDelete.StateCommon.TextColor = Skin.GlobalTextColor;
			}

		private void btnCloseX_BtnClick(object sender, EventArgs e) {
			this.Close();
		}

		private void btnHelp_BtnClick(object sender, EventArgs e) {
			Helper.Helper.GotoWeb(Global.Support);
		}

		private void btnOK_BtnClick(object sender, EventArgs e) {
			// Choosing rbD with 0 days stores 0, which the constructor will load next time as rbK.
			Global.Settings.DaysToKeepQuarantinedItems = this.rbK.Checked ? 0 : Convert.ToInt32(this.numUpDown.Value);
			this.Close();
		}

		/// <summary>
		/// Both radio handlers fire on check and on uncheck, and together they keep numUpDown
		/// enabled only while rbD is selected.
		/// </summary>
		private void rbD_CheckedChanged(object sender, EventArgs e) {
			ToggleEditingEnabled(this.rbD.Checked);
		}

		private void rbK_CheckedChanged(object sender, EventArgs e) {
			ToggleEditingEnabled(!this.rbK.Checked);
		}

		private void ToggleEditingEnabled(bool enable) {
			this.numUpDown.Enabled = enable;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.lbSpecifyTimeQuarantined = new KryptonWrapLabel();
			this.rbD = new KryptonRadioButton();
			this.rbK = new KryptonRadioButton();
			this.lbNever = new KryptonWrapLabel();
			this.lbDelete = new KryptonWrapLabel();
			this.lbDays = new KryptonWrapLabel();
			this.btnCloseX = new CloseMin();
			this.btnHelp = new TabSettings();
			this.btnCancel = new TabSettings();
			this.btnOK = new TabSettings();
			this.numUpDown = new KryptonNumericUpDown();
			this.SuspendLayout();
			// 
			// lbSpecifyTimeQuarantined
			// 
			this.lbSpecifyTimeQuarantined.AutoEllipsis = true;
			this.lbSpecifyTimeQuarantined.AutoSize = false;
			this.lbSpecifyTimeQuarantined.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSpecifyTimeQuarantined.ForeColor = System.Drawing.Color.White;
			this.lbSpecifyTimeQuarantined.Location = new System.Drawing.Point(40, 46);
			this.lbSpecifyTimeQuarantined.Name = "lbSpecifyTimeQuarantined";
			this.lbSpecifyTimeQuarantined.Size = new System.Drawing.Size(321, 54);
			this.lbSpecifyTimeQuarantined.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSpecifyTimeQuarantined.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbSpecifyTimeQuarantined.Text = "Specify the lenght of time you want to keep your quarantined items";
			this.lbSpecifyTimeQuarantined.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rbD
			// 
			this.rbD.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
			this.rbD.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
			this.rbD.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
			this.rbD.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
			this.rbD.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
			this.rbD.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
			this.rbD.Location = new System.Drawing.Point(50, 149);
			this.rbD.Name = "rbD";
			this.rbD.PaletteMode = PaletteMode.ProfessionalSystem;
			this.rbD.Size = new System.Drawing.Size(21, 15);
			this.rbD.TabIndex = 120;
			this.rbD.Values.Text = "";
			this.rbD.CheckedChanged += new System.EventHandler(this.rbD_CheckedChanged);
			// 
			// rbK
			// 
			this.rbK.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
			this.rbK.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
			this.rbK.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
			this.rbK.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
			this.rbK.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
			this.rbK.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
			this.rbK.Location = new System.Drawing.Point(50, 110);
			this.rbK.Name = "rbK";
			this.rbK.PaletteMode = PaletteMode.ProfessionalSystem;
			this.rbK.Size = new System.Drawing.Size(21, 15);
			this.rbK.TabIndex = 119;
			this.rbK.Values.Text = "";
			this.rbK.CheckedChanged += new System.EventHandler(this.rbK_CheckedChanged);
			// 
			// lbNever
			// 
			this.lbNever.AutoEllipsis = true;
			this.lbNever.AutoSize = false;
			this.lbNever.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbNever.ForeColor = System.Drawing.Color.White;
			this.lbNever.Location = new System.Drawing.Point(75, 108);
			this.lbNever.Name = "lbNever";
			this.lbNever.Size = new System.Drawing.Size(325, 36);
			this.lbNever.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbNever.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbNever.Text = "Never automatically delete quarantined items";
			// 
			// lbDelete
			// 
			this.lbDelete.AutoEllipsis = true;
			this.lbDelete.AutoSize = false;
			this.lbDelete.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDelete.ForeColor = System.Drawing.Color.White;
			this.lbDelete.Location = new System.Drawing.Point(75, 147);
			this.lbDelete.Name = "lbDelete";
			this.lbDelete.Size = new System.Drawing.Size(325, 36);
			this.lbDelete.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDelete.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbDelete.Text = "Delete quarantined items older than:";
			// 
			// lbDays
			// 
			this.lbDays.AutoEllipsis = true;
			this.lbDays.AutoSize = false;
			this.lbDays.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDays.ForeColor = System.Drawing.Color.White;
			this.lbDays.Location = new System.Drawing.Point(151, 196);
			this.lbDays.Name = "lbDays";
			this.lbDays.Size = new System.Drawing.Size(184, 18);
			this.lbDays.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDays.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbDays.Text = "days";
			this.lbDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCloseX
			// 
			this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
			this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCloseX.Location = new System.Drawing.Point(354, 1);
			this.btnCloseX.Name = "btnCloseX";
			this.btnCloseX.Size = new System.Drawing.Size(45, 20);
			this.btnCloseX.TabIndex = 108;
			this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
			// 
			// btnHelp
			// 
			this.btnHelp.ColorText = System.Drawing.Color.Black;
			this.btnHelp.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnHelp.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnHelp.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnHelp.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnHelp.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnHelp.Location = new System.Drawing.Point(270, 255);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(100, 25);
			this.btnHelp.TabIndex = 105;
			this.btnHelp.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
			// 
			// btnCancel
			// 
			this.btnCancel.ColorText = System.Drawing.Color.Black;
			this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnCancel.Location = new System.Drawing.Point(150, 255);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 25);
			this.btnCancel.TabIndex = 104;
			this.btnCancel.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
			// 
			// btnOK
			// 
			this.btnOK.ColorText = System.Drawing.Color.Black;
			this.btnOK.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnOK.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnOK.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnOK.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnOK.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnOK.Location = new System.Drawing.Point(30, 255);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 25);
			this.btnOK.TabIndex = 103;
			this.btnOK.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
			// 
			// numUpDown
			// 
			this.numUpDown.Location = new System.Drawing.Point(90, 195);
			this.numUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.numUpDown.Name = "numUpDown";
			this.numUpDown.PaletteMode = PaletteMode.ProfessionalSystem;
			this.numUpDown.Size = new System.Drawing.Size(60, 20);
			this.numUpDown.StateCommon.Content.Color1 = System.Drawing.Color.Black;
			this.numUpDown.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.numUpDown.TabIndex = 129;
			this.numUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// popQuarantineOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::AV.Properties.Resources.popHistoryOptions;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.numUpDown);
			this.Controls.Add(this.lbDays);
			this.Controls.Add(this.lbDelete);
			this.Controls.Add(this.lbNever);
			this.Controls.Add(this.rbD);
			this.Controls.Add(this.rbK);
			this.Controls.Add(this.btnCloseX);
			this.Controls.Add(this.lbSpecifyTimeQuarantined);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "popQuarantineOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "HistoryOptions";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
