using AV.Properties;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    partial class popHistoryOptions
    {
        private System.ComponentModel.IContainer components;

        AV.Buttons.TabSettings btnOK;
        AV.Buttons.TabSettings btnCancel;
        AV.Buttons.TabSettings btnHelp;
        KryptonWrapLabel lbSpecifyTimeHistory;
        AV.Buttons.CloseMin btnCloseX;
        KryptonRadioButton rbD;
        KryptonRadioButton rbK;
        KryptonWrapLabel lbKeep;
        KryptonWrapLabel lbDelete;
        KryptonWrapLabel lbDays;
        KryptonNumericUpDown numUpDown;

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
            this.lbSpecifyTimeHistory = new KryptonWrapLabel();
            this.rbD = new KryptonRadioButton();
            this.rbK = new KryptonRadioButton();
            this.lbKeep = new KryptonWrapLabel();
            this.lbDelete = new KryptonWrapLabel();
            this.lbDays = new KryptonWrapLabel();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.btnHelp = new AV.Buttons.TabSettings();
            this.btnCancel = new AV.Buttons.TabSettings();
            this.btnOK = new AV.Buttons.TabSettings();
            this.numUpDown = new KryptonNumericUpDown();
            this.SuspendLayout();

            this.lbSpecifyTimeHistory.AutoEllipsis = true;
            this.lbSpecifyTimeHistory.AutoSize = false;
            this.lbSpecifyTimeHistory.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSpecifyTimeHistory.ForeColor = System.Drawing.Color.White;
            this.lbSpecifyTimeHistory.Location = new System.Drawing.Point(40, 46);
            this.lbSpecifyTimeHistory.Name = "lbSpecifyTimeHistory";
            this.lbSpecifyTimeHistory.Size = new System.Drawing.Size(320, 54);
            this.lbSpecifyTimeHistory.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSpecifyTimeHistory.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSpecifyTimeHistory.Text = "Specify the lenght of time you want to keep history files";
            this.lbSpecifyTimeHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.rbD.Images.CheckedNormal = Properties.Resources.radio_checked;
            this.rbD.Images.CheckedPressed = Properties.Resources.radio_checked;
            this.rbD.Images.CheckedTracking = Properties.Resources.radio_checked;
            this.rbD.Images.UncheckedNormal = Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedPressed = Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedTracking = Properties.Resources.radio_unchecked;
            this.rbD.Location = new System.Drawing.Point(50, 149);
            this.rbD.Name = "rbD";
            this.rbD.PaletteMode = PaletteMode.Global;
            this.rbD.Size = new System.Drawing.Size(21, 15);
            this.rbD.TabIndex = 120;
            this.rbD.Values.Text = "";
            this.rbD.CheckedChanged += new System.EventHandler(this.rbD_CheckedChanged);

            this.rbK.Images.CheckedNormal = Properties.Resources.radio_checked;
            this.rbK.Images.CheckedPressed = Properties.Resources.radio_checked;
            this.rbK.Images.CheckedTracking = Properties.Resources.radio_checked;
            this.rbK.Images.UncheckedNormal = Properties.Resources.radio_unchecked;
            this.rbK.Images.UncheckedPressed = Properties.Resources.radio_unchecked;
            this.rbK.Images.UncheckedTracking = Properties.Resources.radio_unchecked;
            this.rbK.Location = new System.Drawing.Point(50, 110);
            this.rbK.Name = "rbK";
            this.rbK.PaletteMode = PaletteMode.Global;
            this.rbK.Size = new System.Drawing.Size(21, 15);
            this.rbK.TabIndex = 119;
            this.rbK.Values.Text = "";
            this.rbK.CheckedChanged += new System.EventHandler(this.rbK_CheckedChanged);

            this.lbKeep.AutoEllipsis = true;
            this.lbKeep.AutoSize = false;
            this.lbKeep.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKeep.ForeColor = System.Drawing.Color.White;
            this.lbKeep.Location = new System.Drawing.Point(75, 108);
            this.lbKeep.Name = "lbKeep";
            this.lbKeep.Size = new System.Drawing.Size(292, 36);
            this.lbKeep.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKeep.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbKeep.Text = "Keep all of my history";

            this.lbDelete.AutoEllipsis = true;
            this.lbDelete.AutoSize = false;
            this.lbDelete.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDelete.ForeColor = System.Drawing.Color.White;
            this.lbDelete.Location = new System.Drawing.Point(75, 147);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(292, 36);
            this.lbDelete.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDelete.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDelete.Text = "Delete history older than:";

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

            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(354, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 108;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);

            this.btnHelp.ColorText = System.Drawing.Color.Black;
            this.btnHelp.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnHelp.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnHelp.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnHelp.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnHelp.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnHelp.Location = new System.Drawing.Point(270, 255);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 25);
            this.btnHelp.TabIndex = 105;
            this.btnHelp.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);

            this.btnCancel.ColorText = System.Drawing.Color.Black;
            this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new System.Drawing.Point(150, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 104;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);

            this.btnOK.ColorText = System.Drawing.Color.Black;
            this.btnOK.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnOK.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnOK.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnOK.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnOK.Location = new System.Drawing.Point(30, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 103;
            this.btnOK.BtnClick += new System.EventHandler(this.btnOK_BtnClick);

            this.numUpDown.Location = new System.Drawing.Point(90, 195);
            this.numUpDown.Maximum = new decimal(365);
            this.numUpDown.Name = "numUpDown";
            this.numUpDown.PaletteMode = PaletteMode.Global;
            this.numUpDown.Size = new System.Drawing.Size(60, 20);
            this.numUpDown.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.numUpDown.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numUpDown.TabIndex = 129;
            this.numUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.popHistoryOptions;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.numUpDown);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.lbDelete);
            this.Controls.Add(this.lbKeep);
            this.Controls.Add(this.rbD);
            this.Controls.Add(this.rbK);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbSpecifyTimeHistory);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popHistoryOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HistoryOptions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
