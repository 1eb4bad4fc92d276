using System;
using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// Told after an activation attempt when the key is not valid or could not be enabled.
    /// </summary>
    public class popFailedReg : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pbFailed;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFailed;
        private AV.Buttons.CloseMin btnCloseX;

        public popFailedReg(BaseForm frm)
        {
            this.InitializeComponent();
            this.SetSkin();
            this.lbFailed.Text = AV.Translation.Strings.popFailed_lbRegistrationFailed;
            // Centred on the main window while it is shown, else on the screen.
            if (frm != null && frm.Visible && frm.WindowState == FormWindowState.Normal)
                Window.CenterToForm(this, frm);
            else
                Window.CenterToScreen(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pm = base.CreateParams;
                pm.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return pm;
            }
        }

        private void SetSkin()
        {
            this.lbFailed.StateCommon.TextColor = AV.Skin.PopupsTextColor;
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
            this.pbFailed = new PictureBox();
            this.lbFailed = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCloseX = new AV.Buttons.CloseMin();
            ((System.ComponentModel.ISupportInitialize)this.pbFailed).BeginInit();
            this.SuspendLayout();
            this.pbFailed.BackColor = Color.Transparent;
            this.pbFailed.Image = AV.Properties.Resources.attentionFailed;
            this.pbFailed.Location = new Point(35, 45);
            this.pbFailed.Name = "pbFailed";
            this.pbFailed.Size = new Size(60, 60);
            this.pbFailed.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbFailed.TabIndex = 0;
            this.pbFailed.TabStop = false;
            this.lbFailed.AutoEllipsis = true;
            this.lbFailed.AutoSize = false;
            this.lbFailed.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbFailed.Location = new Point(98, 40);
            this.lbFailed.Name = "lbFailed";
            this.lbFailed.Size = new Size(280, 80);
            this.lbFailed.StateCommon.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbFailed.Text = "Registration failed";
            this.lbFailed.TextAlign = ContentAlignment.MiddleCenter;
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
            this.Controls.Add(this.lbFailed);
            this.Controls.Add(this.pbFailed);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popFailedReg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "RegFailed";
            ((System.ComponentModel.ISupportInitialize)this.pbFailed).EndInit();
            this.ResumeLayout(false);
        }
    }
}
