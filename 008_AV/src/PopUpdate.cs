/*
 * Shows the progress of a threat-definition update. When the form is shown, it asks the proxy to
 * update the database and passes progress and completion callbacks. It also starts a background
 * loop that reconnects the proxy every 100 ms while the update runs. The callbacks move onto the
 * UI thread with Invoke, drop late calls once the handle is gone, and drive the labels and
 * progress bar. Completion records Helper.Global.UpdateResult, re-enables the tray actions that
 * Load disabled, and refreshes the overview page. The dialog then closes at once in auto mode, or
 * after a 10-second timer.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AV.Translation;
using AvSrvEngine;
using AvUpdate;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    public partial class PopUpdate : Form
    {
        /// <summary>
        /// When true, the dialog closes itself as soon as the update finishes, instead of waiting
        /// for the timer or the Close button.
        /// </summary>
        private bool _auto;
        /// <summary>
        /// Volatile because the reconnect task polls it from a pool thread while the UI thread
        /// clears it; clearing it is the only way that loop ends.
        /// </summary>
        private volatile bool _updateInProgress;

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        /// <summary>
        /// Main form used to reach the tray actions and the overview page that is refreshed after
        /// the update.
        /// </summary>
        private BaseForm BaseFrm { get; set; }

        /// <summary>
        /// Starts in the "Preparing" state with an indeterminate marquee bar; the percentage and
        /// detail labels stay hidden until progress arrives.
        /// </summary>
        public PopUpdate(bool auto, BaseForm baseFrm)
        {
            _auto = auto;
            BaseFrm = baseFrm;

            InitializeComponent();

            lbNoUpdate.Text = Strings.PopUpdate_InitializeComponent_You_have_the_latest_threat_definition_version;
            bnCancel.Text = Strings.Cancel;

            lbFirstScan.Visible = true;
            lbFirstScan.Text = Strings.PopUpdate_InitializeComponent_Preparing___;
            lbOperationDetails.Visible = false;
            lbThreatsPercent.Visible = false;
            lbOperationDetails.Text = Strings.Start_threat_definitions_update;
            pbDefs.Maximum = 100;
            pbDefs.Style = ProgressBarStyle.Marquee;

            SetSkin();
        }

        private void SetSkin()
        {
            lbNoUpdate.StateCommon.TextColor =
            lbOperationDetails.StateCommon.TextColor =
            lbThreatsPercent.StateCommon.TextColor =
            lbFirstScan.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Shown fires after the window is first displayed, so the update starts only once the
        /// popup is on screen. TopMost is set only for the duration of these steps.
        /// </summary>
        private void PopUpdate_Shown(object sender, EventArgs e)
        {
            TopMost = true;

            Helper.Global.Proxy.UpdateDatabase(OnUpdateProgress, OnUpdateFinished);

            // Set after UpdateDatabase returns; the loop below checks the connection every 100 ms
            // until completion or closing clears the flag.
            _updateInProgress = true;
            Task.Factory.StartNew(() => 
            {
                while (_updateInProgress)
                {
                    if (!Helper.Global.Proxy.IsConnected) Helper.Global.Proxy.Connect();

                    System.Threading.Thread.Sleep(100);
                }
            });

            Helper.Logger.AppendLine("Update started...");

            TopMost = false;
        }

        /// <summary>
        /// The handle and disposal checks drop a callback that arrives after the form closed.
        /// Invoke blocks the calling thread until the UI handler returns.
        /// </summary>
        private void OnUpdateFinished(UpdateFinishedEventArgs e)
        {
            if (IsHandleCreated && !IsDisposed)
            {
                Invoke(new Action<UpdateFinishedEventArgs>(OnUpdateDatabaseFinished), e);
            }
        }

        /// <summary>
        /// Runs on the UI thread. It stops the reconnect loop, reloads settings and re-enables tray
        /// actions before choosing a layout.
        /// </summary>
        private void OnUpdateDatabaseFinished(UpdateFinishedEventArgs args)
        {
            _updateInProgress = false;
            Helper.Global.Settings.Load();
            FormlessTray.GetInstance(BaseFrm).EnableActions(true);

            // Up-to-date and error share one layout; an error only swaps the message text. If none
            // of the three flags is set, the labels stay as they were and UpdateResult keeps its
            // previous value.
            if (args.IsAlreadyUpToDate || args.IsError)
            {
                lbNoUpdate.Visible = true;
                if (args.IsError) lbNoUpdate.Text = Strings.UNABLE_TO_CHECK;

                pbDefs.Visible = false;

                bnCancel.Text = Strings.Close;
                lbThreatsPercent.Visible = false;

                Helper.Global.UpdateResult = (args.IsError ? UpdateResult.Error : UpdateResult.NothingToUpdate);
            }
            else if (args.IsUpdated)
            {
                // Blocks style is needed for the value of 100 to show as a filled bar rather than
                // a marquee.
                pbDefs.Style = ProgressBarStyle.Blocks;

                lbOperationDetails.Visible = false;
                lbFirstScan.Visible = true;
                lbFirstScan.Text = Strings.Done;

                pbDefs.Maximum = 100;
                pbDefs.Value = 100;

                // The caption matters: bnCancel_BtnClick compares it with Strings.Close to decide
                // between closing and cancelling.
                bnCancel.Text = Strings.Close;

                lbThreatsPercent.Visible = false;

                Helper.Global.UpdateResult = UpdateResult.Success;
            }

            Helper.Logger.AppendLine(string.Format("UPDATE FINISHED WITH RESULT: {0}", Helper.Global.UpdateResult), "OnThreatsUpdateFinished");

            Invoke(new Action(BaseFrm.PgOverview.UpdateGui));

            // In auto mode Close runs here and FormClosing stops the timer; otherwise the 10000 ms
            // timer closes the dialog unless the user does so first.
            if (_auto)
            {
                Close();
            }
            else
            {
                waitTimer.Enabled = true;
                waitTimer.Start();
            }
        }

        private void OnUpdateProgress(UpdateProgressEventArgs e)
        {
            if (IsHandleCreated && !IsDisposed)
            {
                Invoke(new Action<UpdateProgressEventArgs>(OnThreatsUpdateProgress), e);
            }
        }

        /// <summary>
        /// Maps PercentDone to three states. At 0 it shows Preparing with a marquee. Below 100 it
        /// shows a blocks bar with the part label, so 42 fills the bar to 42 and reads "42 %". At
        /// exactly 100 it shows Applying with a marquee, since no download percentage remains.
        /// Values above 100 match no branch and leave only the visibility changes made above.
        /// </summary>
        private void OnThreatsUpdateProgress(UpdateProgressEventArgs progress)
        {
            Helper.Logger.AppendLine(string.Format("Downloading {0}... ({1} % completed", progress.FileName, progress.PercentDone));

            lbFirstScan.Visible = true;
            lbOperationDetails.Visible = false;
            lbThreatsPercent.Visible = true;

            if (progress.PercentDone == 0)
            {
                lbFirstScan.Text = Strings.PopUpdate_InitializeComponent_Preparing___;
                lbFirstScan.Visible = true;

                pbDefs.Style = ProgressBarStyle.Marquee;
            }
            else if (progress.PercentDone < 100)
            {
                lbFirstScan.Text = Strings.Downloading_threat_definition_updates;
                lbOperationDetails.Visible = true;

                pbDefs.Style = ProgressBarStyle.Blocks;
                pbDefs.Value = progress.PercentDone;
                lbThreatsPercent.Text = string.Format("{0} %", progress.PercentDone);
                lbOperationDetails.Text = string.Format("{0} {1}", Strings.TxtPart, progress.FileName[0]);
            }
            else if (progress.PercentDone == 100)
            {
                pbDefs.Value = progress.PercentDone;
                lbThreatsPercent.Text = string.Format("{0} %", progress.PercentDone);
                lbFirstScan.Text = Strings.Applying_threat_definition_updates;

                pbDefs.Style = ProgressBarStyle.Marquee;
                lbOperationDetails.Visible = false;
                lbThreatsPercent.Visible = false;

                lbOperationDetails.Visible = false;
            }
        }

        /// <summary>
        /// Stops a pending auto-close tick when the dialog is closed first, and ends the reconnect
        /// task.
        /// </summary>
        private void PopUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            waitTimer.Stop();
            _updateInProgress = false;
        }

        private void bnCancel_BtnClick(object sender, EventArgs e)
        {
            // The caption doubles as the button's state. Once any path has set it to Close, a
            // click closes the dialog. Before that, a click only switches to the cancelled message
            // and re-enables the tray, leaving the dialog open.
            if (bnCancel.Text == Strings.Close)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                lbNoUpdate.Visible = true;
                lbOperationDetails.Visible = false;
                lbThreatsPercent.Visible = false;
                pbDefs.Visible = false;
                lbFirstScan.Visible = false;

                lbNoUpdate.Text = Strings.Threat_definitions_update_canceled;
                bnCancel.Text = Strings.Close;

                BaseFrm.TrayIcon.EnableActions(true);
            }
        }

        private void PopUpdate_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border, so a mouse-down on its surface passes the handle and click
            // coordinates to Window.Move.
            Window.Move(Handle, e.X, e.Y);
        }

        /// <summary>
        /// Disables tray actions while the update runs; completion and the cancel branch turn them
        /// back on. An owner must be a BaseForm or the cast throws. The popup centres on a visible,
        /// normal-state owner, otherwise on the screen; with no owner, the designer's CenterScreen
        /// start position applies.
        /// </summary>
        private void PopUpdate_Load(object sender, EventArgs e)
        {
            FormlessTray.GetInstance(BaseFrm).EnableActions(false);

            if (Owner != null)
            {
                var frm = (BaseForm)Owner;

                if (frm.WindowState == FormWindowState.Normal && frm.Visible)
                {
                    Window.CenterToForm(this, frm);
                }
                else
                {
                    Window.CenterToScreen(this);
                }
            }
        }

        /// <summary>
        /// Stops the timer before closing so the close happens only once.
        /// </summary>
        private void waitTimer_Tick(object sender, EventArgs e)
        {
            waitTimer.Stop();
            Close();
        }
    }
}
