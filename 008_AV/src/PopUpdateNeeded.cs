/*
 * Shows a borderless message popup centred on its parent and returns the user's choice through
 * DialogResult. With close set, the Yes button is hidden and the one remaining button reads Close
 * but still returns No. Without close, the two buttons read Yes and No and return those results.
 */
using System;
using System.Windows.Forms;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    public class PopUpdateNeeded : KryptonForm
    {
        private AV.Buttons.TabSettings btnNo;
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbText;
        private AV.Buttons.TabSettings btnYes;

        public PopUpdateNeeded(string msg, bool close)
        {
            InitializeComponent();
            btnYes.Visible = !close;
            lbText.Text = msg;
            // Runs after InitializeComponent, so the skin colour replaces the white text set by
            // the designer code.
            SetSkin();
            if (close)
            {
                btnNo.Text = Strings.Close;
            }
            else
            {
                btnYes.Text = Strings.Yes;
                btnNo.Text = Strings.No;
            }
        }
        
        private void SetSkin()
        {
            lbText.StateCommon.TextColor = Skin.GlobalTextColor;
        }
      
        
        private void btnNo_BtnClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and makes ShowDialog return
            // this value.
            DialogResult = DialogResult.No;
        }

        private void btnYes_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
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
            this.lbText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnYes = new AV.Buttons.TabSettings();
            this.btnNo = new AV.Buttons.TabSettings();
            this.SuspendLayout();
            // 
            // lbText
            // 
            this.lbText.AutoEllipsis = true;
            this.lbText.AutoSize = false;
            this.lbText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbText.ForeColor = System.Drawing.Color.White;
            this.lbText.Location = new System.Drawing.Point(25, 48);
            this.lbText.Name = "lbText";
            this.lbText.Size = new System.Drawing.Size(350, 54);
            this.lbText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbText.Text = "No update needed";
            this.lbText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnYes
            // 
            this.btnYes.ColorText = System.Drawing.Color.Black;
            this.btnYes.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnYes.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnYes.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnYes.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnYes.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnYes.Location = new System.Drawing.Point(155, 110);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(110, 25);
            this.btnYes.TabIndex = 14;
            this.btnYes.BtnClick += new System.EventHandler(this.btnYes_BtnClick);
            // 
            // btnNo
            // 
            this.btnNo.ColorText = System.Drawing.Color.Black;
            this.btnNo.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnNo.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnNo.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnNo.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnNo.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnNo.Location = new System.Drawing.Point(275, 110);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(110, 25);
            this.btnNo.TabIndex = 13;
            this.btnNo.BtnClick += new System.EventHandler(this.btnNo_BtnClick);
            // 
            // PopUpdateNeeded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btnNo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopUpdateNeeded";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 0;
            this.Text = "PopNoUpdateNeeded";
            this.ResumeLayout(false);

        }
    }
}
