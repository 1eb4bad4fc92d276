/*
 * A borderless, topmost pop-up centered on screen, showing a message and localized Yes and No
 * buttons built from TabSettings. Clicking a button sets the form's DialogResult to Yes or No. The
 * constructor applies the skin text color. It replaces the default apology text only when a
 * message is supplied.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AV.Buttons;
using System.Drawing;

namespace AV
{
    public class CrashReporter : Form
    {
        private IContainer components = null;
        private TabSettings btnNo;
        private Label lMessage;
        private TabSettings btnYes;

        public CrashReporter(string message = null)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.Icon;

            btnNo.Text = Translation.Strings.No;
            btnYes.Text = Translation.Strings.Yes;
            
            SetSkin();

            // A null or empty message keeps the default text set in InitializeComponent.
            if (!string.IsNullOrEmpty(message))
            {
                lMessage.Text = message;
            }
        }

        private void SetSkin()
        {
            lMessage.ForeColor = Skin.GlobalTextColor;            
        }

        private void OnYesClick(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // this value to the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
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
            this.lMessage = new Label();
            this.btnYes = new TabSettings();
            this.btnNo = new TabSettings();
            this.SuspendLayout();
            // 
            // lMessage
            // 
            this.lMessage.AutoEllipsis = true;
            this.lMessage.BackColor = Color.Transparent;
            this.lMessage.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lMessage.ForeColor = Color.White;
            this.lMessage.Location = new Point(20, 50);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new Size(360, 54);
            this.lMessage.TabIndex = 14;
            this.lMessage.Text = "We are sorry but something unexpected has occured.\r\nPlease restart the application.";
            // 
            // btnYes
            // 
            this.btnYes.ColorText = Color.White;
            this.btnYes.ColorTextDisabledColor = Color.Gainsboro;
            this.btnYes.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnYes.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.btnYes.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.btnYes.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.btnYes.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.btnYes.Location = new Point(144, 110);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(110, 25);
            this.btnYes.TabIndex = 13;
            this.btnYes.BtnClick += new EventHandler(this.OnYesClick);
            // 
            // btnNo
            // 
            this.btnNo.ColorText = Color.White;
            this.btnNo.ColorTextDisabledColor = Color.Gainsboro;
            this.btnNo.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnNo.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.btnNo.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.btnNo.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.btnNo.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.btnNo.Location = new Point(278, 110);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(110, 25);
            this.btnNo.TabIndex = 13;
            this.btnNo.BtnClick += new EventHandler(this.OnCancelClick);
            // 
            // CrashReporter
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.small_popup;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrashReporter";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
