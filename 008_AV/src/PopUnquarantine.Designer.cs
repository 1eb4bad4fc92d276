namespace AV
{
    using AV.Properties;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PopUnquarantine
    {
        private IContainer components = null;
        private KryptonWrapLabel lbAsk;
        private Buttons.TabSettings bnYes;
        private Buttons.TabSettings bnCancel;
        private KryptonCheckBox chMove;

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
            this.lbAsk = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnYes = new AV.Buttons.TabSettings();
            this.bnCancel = new AV.Buttons.TabSettings();
            this.chMove = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.SuspendLayout();
            this.lbAsk.AutoEllipsis = true;
            this.lbAsk.AutoSize = false;
            this.lbAsk.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAsk.ForeColor = System.Drawing.Color.White;
            this.lbAsk.Location = new System.Drawing.Point(30, 41);
            this.lbAsk.Name = "lbAsk";
            this.lbAsk.Size = new System.Drawing.Size(350, 36);
            this.lbAsk.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAsk.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAsk.Text = "Are you sure you want to unquarantine a threat?";
            this.lbAsk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnYes.ColorText = System.Drawing.Color.Black;
            this.bnYes.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnYes.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnYes.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnYes.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnYes.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnYes.Location = new System.Drawing.Point(154, 113);
            this.bnYes.Name = "bnYes";
            this.bnYes.Size = new System.Drawing.Size(110, 25);
            this.bnYes.TabIndex = 6;
            this.bnYes.BtnClick += new System.EventHandler(this.bnYes_BtnClick);
            this.bnCancel.ColorText = System.Drawing.Color.Black;
            this.bnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnCancel.Location = new System.Drawing.Point(274, 113);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(110, 25);
            this.bnCancel.TabIndex = 7;
            this.bnCancel.BtnClick += new System.EventHandler(this.bnCancel_BtnClick);
            this.chMove.AutoSize = false;
            this.chMove.Images.CheckedDisabled = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_checked_disabled));
            this.chMove.Images.CheckedNormal = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_checked));
            this.chMove.Images.CheckedPressed = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_checked));
            this.chMove.Images.CheckedTracking = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_checked));
            this.chMove.Images.UncheckedDisabled = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_unchecked_disabled));
            this.chMove.Images.UncheckedNormal = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_unchecked));
            this.chMove.Images.UncheckedPressed = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_unchecked));
            this.chMove.Images.UncheckedTracking = ((System.Drawing.Image)(global::AV.Properties.Resources.tick_unchecked));
            this.chMove.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chMove.Location = new System.Drawing.Point(30, 80);
            this.chMove.Name = "chMove";
            this.chMove.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chMove.Size = new System.Drawing.Size(350, 22);
            this.chMove.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.chMove.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.chMove.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.chMove.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chMove.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.chMove.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.chMove.TabIndex = 234;
            this.chMove.Text = "Move to Always Allowed";
            this.chMove.Values.Text = "Move to Always Allowed";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.chMove);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnYes);
            this.Controls.Add(this.lbAsk);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopUnquarantine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PopUnquarantine";
            this.ResumeLayout(false);
        }
    }
}
