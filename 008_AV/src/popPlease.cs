/*
 * Shows a borderless, taskbar-less popup with a caller-supplied message and a localized close
 * button. The constructor builds the controls, applies the skin's text colour, then replaces the
 * designer's placeholder label and button text.
 */
using System;
using System.Windows.Forms;
using AV.Buttons;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;

namespace AV {
    public class popPlease : Form {
        private System.ComponentModel.IContainer components;
        private TabSettings btnClose;
        private KryptonWrapLabel lbPlease;

        public popPlease(string msg) {
            this.InitializeComponent();
            this.SetSkin();
            this.lbPlease.Text = msg;
            this.btnClose.Text = Strings.Close;
        }

        /// <summary>
        /// Adding WS_EX_COMPOSITED asks Windows to paint the form and its child controls together,
        /// which reduces flicker alongside DoubleBuffered.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                var cp = base.CreateParams;
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        private void SetSkin() {
                lbPlease.StateCommon.TextColor = Skin.GlobalTextColor;
            }

        /// <summary>
        /// Closes the popup; this handler is wired to the button's custom BtnClick event in
        /// InitializeComponent.
        /// </summary>
        private void btnClose_BtnClick(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnClose = new TabSettings();
            this.lbPlease = new KryptonWrapLabel();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ColorText = System.Drawing.Color.Black;
            this.btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.ImageDisabled = null;
            this.btnClose.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnClose.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnClose.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnClose.Location = new System.Drawing.Point(275, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 25);
            this.btnClose.TabIndex = 13;
            this.btnClose.BtnClick += new System.EventHandler(this.btnClose_BtnClick);
            // 
            // lbPlease
            // 
            this.lbPlease.AutoEllipsis = true;
            this.lbPlease.AutoSize = false;
            this.lbPlease.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPlease.ForeColor = System.Drawing.Color.White;
            this.lbPlease.Location = new System.Drawing.Point(25, 48);
            this.lbPlease.Name = "lbPlease";
            this.lbPlease.Size = new System.Drawing.Size(350, 54);
            this.lbPlease.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPlease.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPlease.Text = "Please, add a folder to scan";
            this.lbPlease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // popPlease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lbPlease);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popPlease";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popPlease";
            this.ResumeLayout(false);
        }
    }
}
