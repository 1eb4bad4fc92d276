namespace AV
{
    partial class popCancelScan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbDont = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnStop = new AV.Buttons.RedRegister();
            this.bnContinue = new AV.Buttons.Green();
            this.SuspendLayout();
            // 
            // lbDont
            // 
            this.lbDont.AutoEllipsis = true;
            this.lbDont.AutoSize = false;
            this.lbDont.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.ForeColor = System.Drawing.Color.White;
            this.lbDont.Location = new System.Drawing.Point(0, 21);
            this.lbDont.Name = "lbDont";
            this.lbDont.Size = new System.Drawing.Size(500, 54);
            this.lbDont.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDont.Text = "Are you sure you want to stop the scan?";
            this.lbDont.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lbSubtitle
            // 
            this.lbSubtitle.AutoEllipsis = true;
            this.lbSubtitle.AutoSize = false;
            this.lbSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbSubtitle.Location = new System.Drawing.Point(10, 75);
            this.lbSubtitle.Name = "lbSubtitle";
            this.lbSubtitle.Size = new System.Drawing.Size(480, 110);
            this.lbSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubtitle.Text = "We recommend you continue the scan to identify all threats to your system!";
            this.lbSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bnStop
            // 
            this.bnStop.BackColor = System.Drawing.Color.Transparent;
            this.bnStop.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnStop.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnStop.ImageNormal = global::AV.Properties.Resources.RedRegister__normal;
            this.bnStop.ImagePressed = global::AV.Properties.Resources.RedRegister__pressed;
            this.bnStop.ImageTracking = global::AV.Properties.Resources.RedRegister_hover;
            this.bnStop.IsScanning = false;
            this.bnStop.Location = new System.Drawing.Point(25, 190);
            this.bnStop.Name = "bnStop";
            this.bnStop.Size = new System.Drawing.Size(200, 32);
            this.bnStop.TabIndex = 200;
            this.bnStop.TextColor = System.Drawing.Color.White;
            this.bnStop.BtnClick += new System.EventHandler(this.bnStop_BtnClick);
            // 
            // bnContinue
            // 
            this.bnContinue.BackColor = System.Drawing.Color.Transparent;
            this.bnContinue.IsScanning = false;
            this.bnContinue.Location = new System.Drawing.Point(275, 190);
            this.bnContinue.Name = "bnContinue";
            this.bnContinue.Size = new System.Drawing.Size(200, 32);
            this.bnContinue.TabIndex = 2;
            this.bnContinue.TextColor = System.Drawing.Color.White;
            this.bnContinue.BtnClick += new System.EventHandler(this.bnContinue_BtnClick);
            // 
            // popCancelScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.stop_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.bnStop);
            this.Controls.Add(this.bnContinue);
            this.Controls.Add(this.lbSubtitle);
            this.Controls.Add(this.lbDont);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "popCancelScan";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popClosing";
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDont;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubtitle;
        private AV.Buttons.Green bnContinue;
        private AV.Buttons.RedRegister bnStop;
    }
}
