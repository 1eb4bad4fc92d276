/*
 * Shows a fixed 850x550 borderless help screen. Its background image is chosen by the type of the
 * control passed in and by whether Helper.Global.PhoneNum is set. The form closes through its own
 * close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    public class popHelp : Form
    {
        private IContainer components;
        private AV.Buttons.CloseMinHelp btnCloseX;

        public popHelp(UserControl ctrl)
        {
            InitializeComponent();

            // Manage, Overview and Tools each have two images, and the first is used when PhoneNum
            // is non-empty. Any other control type keeps the help_manage image set in
            // InitializeComponent.
            if (ctrl != null)
            {
                if (ctrl is Manage)
                {
                    BackgroundImage = !string.IsNullOrEmpty(Helper.Global.PhoneNum)
                        ? Properties.Resources.help_manage
                        : Properties.Resources.help_manage2;
                }
                else if (ctrl is Overview)
                {
                    BackgroundImage = !string.IsNullOrEmpty(Helper.Global.PhoneNum)
                        ? Properties.Resources.help_overview
                        : Properties.Resources.help_overview2;
                }
                else if (ctrl is Tools)
                {
                    BackgroundImage = !string.IsNullOrEmpty(Helper.Global.PhoneNum)
                        ? Properties.Resources.help_tools
                        : Properties.Resources.help_tools2;
                }
            }
            else
            {
                // With no control, the overview image is used whatever PhoneNum holds.
                BackgroundImage = Properties.Resources.help_overview;
            }
        }

        /// <summary>
        /// Wired to the close button's BtnClick event in InitializeComponent.
        /// </summary>
        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            Close();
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
            this.btnCloseX = new AV.Buttons.CloseMinHelp();
            this.SuspendLayout();
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(802, 22);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(25, 25);
            this.btnCloseX.TabIndex = 109;
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
            // 
            // popHelp
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.help_manage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(850, 550);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "popHelpOverview";
            this.ResumeLayout(false);
        }
    }
}
