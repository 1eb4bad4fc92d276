/*
 * Shows a small borderless 400x150 thank-you popup over a background image, with a lock picture, a
 * message and a custom close button that closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    public class popThanks : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pbThanks;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThanks;
        private AV.Buttons.CloseMin btnCloseX;

        public popThanks(BaseForm frm)
        {
            this.InitializeComponent();
            this.SetSkin();
            // Replaces the designer's placeholder text with the translated format string, with the
            // setup's label name filled in as its argument.
            this.lbThanks.Text = string.Format(AV.Translation.Strings.popThanks_lbThanks, Setup.LabelSetup.LabelName);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pm = base.CreateParams;
                // Turns on composited painting for the window and its child controls, which cuts
                // flicker when transparent controls are drawn over the background image.
                pm.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return pm;
            }
        }

        private void SetSkin()
        {
            // Must run after InitializeComponent, because it replaces the Gold text colour set
            // there with the skin's link colour.
            this.lbThanks.StateCommon.TextColor = AV.Skin.LinksTextColor;
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            this.Close();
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
            this.pbThanks = new PictureBox();
            this.lbThanks = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCloseX = new AV.Buttons.CloseMin();
            ((System.ComponentModel.ISupportInitialize)this.pbThanks).BeginInit();
            this.SuspendLayout();
            this.pbThanks.BackColor = Color.Transparent;
            this.pbThanks.Image = AV.Properties.Resources._lock;
            this.pbThanks.Location = new Point(35, 60);
            this.pbThanks.Name = "pbThanks";
            this.pbThanks.Size = new Size(60, 60);
            this.pbThanks.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbThanks.TabIndex = 0;
            this.pbThanks.TabStop = false;
            this.lbThanks.AutoEllipsis = true;
            this.lbThanks.AutoSize = false;
            this.lbThanks.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbThanks.ForeColor = Color.Gold;
            this.lbThanks.Location = new Point(98, 40);
            this.lbThanks.Name = "lbThanks";
            this.lbThanks.Size = new Size(280, 80);
            this.lbThanks.StateCommon.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbThanks.StateCommon.TextColor = Color.Gold;
            this.lbThanks.Text = "THANK YOU FOR PURCHASING\r\nANTIVIRUS\r\n";
            this.lbThanks.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(354, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(45, 20);
            this.btnCloseX.TabIndex = 250;
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = AV.Properties.Resources.small_popup_close;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbThanks);
            this.Controls.Add(this.pbThanks);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popThanks";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RegSuccess";
            ((System.ComponentModel.ISupportInitialize)this.pbThanks).EndInit();
            this.ResumeLayout(false);
        }
    }
}
