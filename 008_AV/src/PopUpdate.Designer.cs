namespace AV
{
    using AV.Properties;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PopUpdate
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFirstScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThreatsPercent;
        private System.Windows.Forms.ProgressBar pbDefs;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOperationDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNoUpdate;
        private AV.Buttons.TabSettings bnCancel;
        private System.Windows.Forms.Timer waitTimer;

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
            this.components = new System.ComponentModel.Container();
            this.lbFirstScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreatsPercent = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbDefs = new System.Windows.Forms.ProgressBar();
            this.lbOperationDetails = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbNoUpdate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnCancel = new AV.Buttons.TabSettings();
            this.waitTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.lbFirstScan.AutoSize = false;
            this.lbFirstScan.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFirstScan.ForeColor = System.Drawing.Color.White;
            this.lbFirstScan.Location = new System.Drawing.Point(35, 30);
            this.lbFirstScan.Name = "lbFirstScan";
            this.lbFirstScan.Size = new System.Drawing.Size(305, 36);
            this.lbFirstScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFirstScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbFirstScan.Text = "Downloading threat definition updates";
            this.lbFirstScan.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbFirstScan.Visible = false;
            this.lbThreatsPercent.AutoSize = false;
            this.lbThreatsPercent.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatsPercent.ForeColor = System.Drawing.Color.White;
            this.lbThreatsPercent.Location = new System.Drawing.Point(340, 48);
            this.lbThreatsPercent.Name = "lbThreatsPercent";
            this.lbThreatsPercent.Size = new System.Drawing.Size(40, 18);
            this.lbThreatsPercent.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatsPercent.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThreatsPercent.Text = "100%";
            this.lbThreatsPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pbDefs.Location = new System.Drawing.Point(35, 69);
            this.pbDefs.Name = "pbDefs";
            this.pbDefs.Size = new System.Drawing.Size(330, 10);
            this.pbDefs.TabIndex = 15;
            this.lbOperationDetails.AutoSize = false;
            this.lbOperationDetails.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperationDetails.ForeColor = System.Drawing.Color.White;
            this.lbOperationDetails.Location = new System.Drawing.Point(35, 85);
            this.lbOperationDetails.Name = "lbOperationDetails";
            this.lbOperationDetails.Size = new System.Drawing.Size(330, 21);
            this.lbOperationDetails.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperationDetails.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbOperationDetails.Text = "-";
            this.lbOperationDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNoUpdate.AutoEllipsis = true;
            this.lbNoUpdate.AutoSize = false;
            this.lbNoUpdate.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNoUpdate.ForeColor = System.Drawing.Color.White;
            this.lbNoUpdate.Location = new System.Drawing.Point(25, 50);
            this.lbNoUpdate.Name = "lbNoUpdate";
            this.lbNoUpdate.Size = new System.Drawing.Size(350, 54);
            this.lbNoUpdate.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNoUpdate.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbNoUpdate.Text = "You have the latest threat definition version";
            this.lbNoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNoUpdate.Visible = false;
            this.bnCancel.ColorText = System.Drawing.Color.White;
            this.bnCancel.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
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
            this.waitTimer.Interval = 10000;
            this.waitTimer.Tick += new System.EventHandler(this.waitTimer_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lbNoUpdate);
            this.Controls.Add(this.lbOperationDetails);
            this.Controls.Add(this.pbDefs);
            this.Controls.Add(this.lbThreatsPercent);
            this.Controls.Add(this.lbFirstScan);
            this.Controls.Add(this.bnCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "popUpdate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopUpdate_FormClosing);
            this.Load += new System.EventHandler(this.PopUpdate_Load);
            this.Shown += new System.EventHandler(this.PopUpdate_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PopUpdate_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
