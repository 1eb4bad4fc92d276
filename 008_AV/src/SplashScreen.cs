/*
 * Shows a borderless splash image on screen and later closes it on request. The static
 * SplashScreen class keeps at most one SplashScreenForm in _sf. ShowSplashScreen creates the form
 * and runs a message loop for it on the calling thread, so that call does not return until the
 * form closes. CloseSplashScreen can be called from any thread: it is forwarded onto the form's
 * thread, sets a flag and closes the form. Any other close request is cancelled.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    public static class SplashScreen
    {
        static SplashScreenForm _sf;
        public static void ShowSplashScreen()
        {
            if (_sf == null)
            {
                // _sf is assigned before the blocking show call, so a close request from another
                // thread can find the form while its loop runs.
                _sf = new SplashScreenForm();
                _sf.ShowSplashScreen();
            }
        }

        public static void CloseSplashScreen()
        {
            if (_sf != null)
            {
                _sf.CloseSplashScreen();
                _sf = null;
            }
        }
    }

    public class SplashScreenForm : KryptonForm
    {
        private delegate void SplashShowCloseDelegate();
        /// <summary>
        /// Only CloseSplashScreen sets this, so SplashForm_FormClosing cancels every other close
        /// attempt, for example Alt+F4.
        /// </summary>
        bool CloseSplashScreenFlag = false;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        public SplashScreenForm()
        {
            InitializeComponent();
            Icon = Properties.Resources.Icon;
        }

        public void ShowSplashScreen()
        {
            if (InvokeRequired)
            {
                // A call from another thread is queued onto the form's own thread and returns at
                // once.
                BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
                return;
            }
            this.Show();
            this.SetTopLevel(true);
            TopMost = true;
            // Starts a message loop for this form on the current thread and blocks until the form
            // closes.
            System.Windows.Forms.Application.Run(this);
        }

        public void CloseSplashScreen()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SplashShowCloseDelegate(CloseSplashScreen));
                return;
            }
            CloseSplashScreenFlag = true;
            Close();
        }

        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CloseSplashScreenFlag)
            {
                e.Cancel = true;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // The picture fills the whole borderless form, so every mouse move over the splash
            // passes the form handle and cursor position to Window.Move.
            AV.Window.Move(this.Handle, e.X, e.Y);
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
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Properties.Resources.Startsplash;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(550, 350);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(550, 350);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.SplashForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
