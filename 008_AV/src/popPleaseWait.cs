/*
 * A modal wait dialog, centred over a parent form, that closes itself by setting DialogResult. It
 * closes in one of two ways. In the first, a caller calls StartTimer, and each tick checks the
 * engine state and the elapsed time. In the second, ShowModal runs an action on a pool thread and
 * cancels the dialog once that action finishes. The progress bar starts as a marquee and can be
 * switched to a counted bar. The static IsBusy flag stops ShowModal calls from overlapping.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AvSrvEngine;
using Helper;

namespace AV {
    public class popPleaseWait : Form {
        private DateTime _started;
        private System.Windows.Forms.Timer timer;
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubtitle;
        private ProgressBar progressBar;

        /// <summary>
        /// Use it when to need to lock user interface.
        /// </summary>
        public static bool IsBusy { get; private set; }

        public int IntervalInSeconds { get; set; }

        public popPleaseWait(string msg, BaseForm parent) {
            this.InitializeComponent();
            this.SetSkin();

            // This centres the dialog over the parent. For example, with the parent at (100,100),
            // a size of 800x600 and a 400x150 dialog, the position is (100+400-200, 100+300-75) =
            // (300,325).
            this.StartPosition = FormStartPosition.Manual;
            this.DesktopLocation = new System.Drawing.Point(
                parent.Location.X + parent.Width / 2 - this.Width / 2,
                parent.Location.Y + parent.Height / 2 - this.Height / 2); ;

            this.lbSubtitle.Text = msg;

            this.Owner = parent;

            // timer_Tick reads this value as the timeout in seconds.
            IntervalInSeconds = 20; // default
        }

        public void StartTimer() {
            this.timer.Start();
        }

        private void SetSkin() {
                lbSubtitle.StateCommon.TextColor = Skin.GlobalTextColor;
            }

        private void popPleaseWait_Shown(object sender, EventArgs e) {
            // The timeout counts from when the dialog is first displayed, not from when it is
            // constructed.
            _started = DateTime.Now;
        }

        /// <summary>
        /// This runs every 1000 ms after StartTimer. If the engine reports ScanFinished, the result
        /// is OK. Otherwise, once more than IntervalInSeconds have passed, the result is Cancel;
        /// with the default of 20, that is the first tick after 20 seconds.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            if (Global.Proxy.AvState == AvState.ScanFinished) {
                timer.Stop();
                DialogResult = DialogResult.OK;
            }
            else if ((DateTime.Now - _started).TotalSeconds > IntervalInSeconds) {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// This resets the count to 0 and switches to a continuous bar, which UpdateProgress then
        /// advances by one per call.
        /// </summary>
        public void SetProgressBar(int maximum) {
            progressBar.Value = 0;
            progressBar.Maximum = maximum;
            progressBar.Style = ProgressBarStyle.Continuous;
        }

        public void SetProgressMarquee() {
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Call this at most Maximum times after SetProgressBar, because setting Value past Maximum
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateProgress() {
            progressBar.Value += 1;
        }

        /// <summary>
        /// Shows the Pop dialog for a while 
        /// and performs the action in safe thread.
        /// </summary>
        public static void ShowModal(string message, BaseForm baseFrm, Action actionToDoBeforeClose) {
            // The method returns without showing anything when no action is given or when another
            // ShowModal is still running.
            if (actionToDoBeforeClose == null || IsBusy) return;

            popPleaseWait frm = new popPleaseWait(message, baseFrm);

            IsBusy = true;

            // The continuation polls every 200 ms until the dialog's handle exists, because Invoke
            // needs a handle. It then marshals Cancel to the UI thread unless baseFrm is null or
            // disposed, and clears IsBusy.
            Task.Factory.StartNew(actionToDoBeforeClose).ContinueWith(t =>
            {
                while (!frm.IsHandleCreated) {
                    Thread.Sleep(200);
                }

                if (baseFrm != null && !baseFrm.IsDisposed) {
                    frm.Invoke(new Action(() => frm.DialogResult = DialogResult.Cancel));
                }

                IsBusy = false;
            });

            // ShowDialog blocks the caller until the continuation sets DialogResult.
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbSubtitle
            // 
            this.lbSubtitle.AutoEllipsis = true;
            this.lbSubtitle.AutoSize = false;
            this.lbSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbSubtitle.Location = new System.Drawing.Point(39, 40);
            this.lbSubtitle.Name = "lbSubtitle";
            this.lbSubtitle.Size = new System.Drawing.Size(320, 82);
            this.lbSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubtitle.Text = "We recommend you continue the scan to identify all threats to your system!";
            this.lbSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(25, 125);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(344, 5);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // popPleaseWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.small_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbSubtitle);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popPleaseWait";
            this.ShowInTaskbar = false;
            this.Text = "popPleaseWait";
            this.Shown += new System.EventHandler(this.popPleaseWait_Shown);
            this.ResumeLayout(false);
        }
    }
}
