/*
 * Shows a running scan. StartScan resets the counters, the risk list and the elapsed-time timer,
 * attaches handlers to the service proxy's events and starts the scan. Proxy callbacks arrive off
 * the UI thread, and progress and each reported threat are marshalled with Invoke onto the UI
 * thread, where the file count, the current file name and the five-column risk list are updated.
 * The cancel flag IsCancelled and the static ScannedSoFar counter are shared between those
 * callback threads and the UI. When the service reports ScanFinished, the timer stops, input is
 * re-enabled and the host form switches to the results page. BaseFrm must be assigned first, since
 * nearly every path calls into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.ListView;
using AvSrvEngine;
using Bo;
using ComponentFactory.Krypton.Toolkit;
using Helper;


namespace AV
{
    public partial class ScanInProgress : UserControl
    {
        #region Variables

        /// <summary>
        /// Built in code by InitializeList rather than by the designer; its five columns are added
        /// in the constructor.
        /// </summary>
        private ListView.GlacialList list;
        /// <summary>
        /// Non-null only while the dimming overlay is shown during the cancel confirmation.
        /// </summary>
        private ScanDimForm _dimForm;
        /// <summary>
        /// Kept between cancels and recreated only when missing or already disposed.
        /// </summary>
        private popPleaseWait _pwait = null;
        /// <summary>
        /// Written on the UI thread and read on proxy callback threads, so it is volatile; once
        /// set, incoming progress and threat reports are dropped.
        /// </summary>
        public volatile bool IsCancelled;
        /// <summary>
        /// Limits the tray threat notification to the first threat of each scan; StartScan clears
        /// it.
        /// </summary>
        private bool _notified;
        
        #endregion

        #region Constructor

        /// <summary>
        /// The imageList images must exist before InitializeList hands imageList to the list.
        /// </summary>
        public ScanInProgress()
        {
            InitializeComponent();
            // Keys and indexes run opposite to the resource names: index 0 holds level5 and index
            // 4 holds level1, which OnPutToList relies on.
            imageList.Images.Add("0", Properties.Resources.level5);
            imageList.Images.Add("1", Properties.Resources.level4);
            imageList.Images.Add("2", Properties.Resources.level3);
            imageList.Images.Add("3", Properties.Resources.level2);
            imageList.Images.Add("4", Properties.Resources.level1);
            InitializeList();

            lbScanInProgress.Text = Translation.Strings.ScanInP_lbScanInProgress;
            lbSubtitle.Text = string.Format(Translation.Strings.ScanInP_lbSubtitle , Setup.LabelSetup.LabelName);
            lbHelp.Text = Translation.Strings.btnHelp;
            btnCancel.Text = Translation.Strings.Cancel;

            colRiskCategory.Text = Translation.Strings.Risk_category;
            colCleanAction.Text = Translation.Strings.colCleanAction;
            colRiskName.Text = Translation.Strings.Risk_name;
            colRiskTraces.Text = Translation.Strings.Risk_traces;

            // Widths are scaled by the host's DPI ratio; at a ratio of 1.25 the first column
            // becomes 120 pixels wide. The column order must match the order of subitems in
            // OnPutToList.
            list.Columns.Add(Translation.Strings.Action_To_Take, (int)(96 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_name, (int)(148 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_category, (int)(86 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_level, (int)(112 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.ToolsPCExplorer_List_File_name, (int)(322 * BaseForm.DpiRatio));

            SetSkin();
        }

        private void SetSkin()
        {
            this.lbScanInProgress.StateCommon.TextColor = Skin.LinksTextColor;

            // A chained assignment gives every listed label the global text color, including
            // lbScanInProgress.
            this.lbSubtitle.StateCommon.TextColor = 
            this.lbHelp.StateCommon.TextColor =
            this.lbScanInProgress.StateCommon.TextColor =
            this.lbRiskDetected.StateCommon.TextColor =
            this.lbTimeElapsed.StateCommon.TextColor =
            this.lbScanProgress.StateCommon.TextColor =
            this.lbFilesScaned.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Adding the host's navigation controls to this control's Controls collection moves them
        /// here from their previous parent. The four page labels are hidden, while version, site
        /// and settings stay visible.
        /// </summary>
        public ScanInProgress(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage,
            KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings,
            PictureBox pbSettings)
            : this()
        {
            Controls.Add(lbOverview);
            Controls.Add(lbScan);
            Controls.Add(lbManage);
            Controls.Add(lbTools);
            Controls.Add(lbVer);
            Controls.Add(lbDotCom);
            Controls.Add(lbSettings);
            Controls.Add(pbSettings);

            lbOverview.Visible = false;
            lbManage.Visible = false;
            lbTools.Visible = false;
            lbScan.Visible = false;
        }

        private void InitializeList()
        {
            list = new ListView.GlacialList();
            list.AllowColumnResize = true;
            list.AllowMultiselect = false;
            list.AlternateBackground = Color.FromArgb(224, 224, 224);
            list.AlternatingColors = false;
            list.AutoHeight = false;
            list.BackColor = Color.White;
            list.BackgroundStretchToFit = true;
            list.BorderColor = Color.Black;
            list.BorderStyle = FlatStyle.Standard;
            list.BorderWidth = 0;
            list.CheckBoxChecked = Properties.Resources.checkbox_check;
            list.CheckBoxUnchecked = Properties.Resources.checkbox_uncheck;
            list.CheckBoxUncheckedDisabled = Properties.Resources.checkbox_uncheck;
            list.ControlStyle = ListView.GLControlStyles.XP;
            list.ForeColor = Color.Black;
            list.FullRowSelect = true;
            list.GridColor = Color.FromArgb(240, 240, 240);
            list.GridLines = ListView.GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = ListView.GLGridLineStyles.gridSolid;
            list.GridLineWidth = 1F;
            list.GridTypes = ListView.GLGridTypes.gridNormal;
            list.HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            list.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            list.HeaderHeight = 22;
            list.HeaderVisible = true;
            list.HeaderWordWrap = false;
            list.HotColumnTracking = false;
            list.HotItemTracking = false;
            list.HotTrackingColor = Color.SlateGray;
            list.HoverEvents = false;
            list.HoverTime = 1;
            list.ImageColumnAccending = Properties.Resources.triangle2;
            list.ImageColumnDescending = Properties.Resources.triangle1;
            list.ImageList = imageList;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new Point(35, 320);
            list.Name = "list";
            list.RadioButton = false;
            list.RadioChecked = null;
            list.RadioUnchecked = null;
            list.RadioUncheckedDisabled = null;
            list.Selectable = true;
            list.SelectedTextColor = Color.Black;
            list.SelectionColor = Color.Lavender;
            list.ShowBorder = false;
            list.ShowFocusRect = false;
            list.Size = new Size(780, 142);
            list.SortType = ListView.SortTypes.InsertionSort;
            list.SuperFlatClickedColor = Color.LightBlue;
            list.SuperFlatHeaderColor = Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);

            // Layout is suspended only around adding the list, so the control is placed once.
            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }

        #endregion

        #region Public

        /// <summary>
        /// Stays DateTime.MinValue until the first StartScan; the timer tick checks for that value.
        /// </summary>
        public DateTime ScanStartTime { get; private set; }

        /// <summary>
        /// Write-only from outside; must be set before StartScan, UpdateGui or any button handler,
        /// since each one dereferences it.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// Static and volatile because the proxy callback thread writes it and the UI thread reads
        /// it in OnScanProgress.
        /// </summary>
        public static volatile int ScannedSoFar;//count of items scanned

        /// <summary>
        /// Puts the page back into its idle state: it hides the current-file line, clears the timer
        /// label and shows the number of rows still in the list.
        /// </summary>
        public void UpdateGui()
        {
            lbScanProgress.Visible = false;
            lbTimeElapsed.Text = "-";

            BaseFrm.PgScanFinished.IsCleaning = false;

            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, list.Items.Count);

            EnableButtons();
        }

        #endregion

        #region Private

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        /// <summary>
        /// Order matters: counters, cancel flag and list are reset before the handlers are
        /// attached, so no callback of the new scan sees state left over from the previous one.
        /// </summary>
        public void StartScan(ScanType scanType, RunTypes runType)
        {
            ScanStartTime = DateTime.Now;
            ScannedSoFar = 0;
            lbFilesScaned.Text = "0";
            _notified = false;

            IsCancelled = false;
            list.Items.Clear();
            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, "-");


            EnableButtons();
            timerForTimeElapsed.Start();

            // Set before Scan is called, so it already holds the new scan's type when the first
            // callback arrives.
            Global.ScanType = scanType.ScanToPerform;

            // Handlers are attached after ResetEvents on every start, so each scan subscribes
            // anew; the tray icon also listens for state changes.
            Global.Proxy.ResetEvents();
            Global.Proxy.PreScan += Proxy_OnPreScan;
            Global.Proxy.ReportFileStatusData += Proxy_OnReportFileStatusData;
            Global.Proxy.SavapiChangedState += Proxy_OnSavapiChangedState;
            Global.Proxy.SavapiChangedState += BaseFrm.TrayIcon.OnSavapiChangedState;
            Global.Proxy.Scan(scanType, runType);
            BaseFrm.TrayIcon.SetUpdatesEnabled(false);
            BaseFrm.PgScanFinished.IsCleanCompleted = false;
        }

        /// <summary>
        /// Runs on a proxy callback thread. Invoke is synchronous, so the callback waits until the
        /// UI has shown the progress.
        /// </summary>
        private void Proxy_OnPreScan(PreScanFileData data)
        {
            if (IsCancelled)
                return;
            ScannedSoFar = data.ScannedSoFar;
            this.Invoke(new Action<PreScanFileData>(OnScanProgress), data);
        }

        private void Proxy_OnSavapiChangedState(AvState state)
        {
            // The end of the scan (or of its abort) leaves the scan page for the results page. The
            // callback thread does not wait for it: the results page asks the service again.
            if (state == AvState.ScanFinished)
            {
                BeginInvoke(new Action(OnScanningDone));
            }
        }

        /// <summary>
        /// Runs on a proxy callback thread and fills Global.Proxy.FoundIssues, which the results
        /// page can use later.
        /// </summary>
        private void Proxy_OnReportFileStatusData(FileStatusData data)
        {
            // Caps the stored issues: at a count of 10000 the check passes and the entry is added,
            // giving 10001, after which every further report is dropped and no row is added.
            if (Global.Proxy.FoundIssues.Count > 10000)
                return;

            if(IsCancelled)
                return;

            // The description is filled in before the data is stored, so both the list and
            // FoundIssues carry it.
            data.MalwareInfo.Message = MalwareData.GetDescription(data.MalwareInfo.Type);
            Global.Proxy.FoundIssues.Add(data);
            Invoke(new Action<FileStatusData>(OnPutToList), data);
        }

        /// <summary>
        /// Runs on the UI thread. The subitems follow the column order: action, name, category,
        /// level image, file name.
        /// </summary>
        private void OnPutToList(FileStatusData data)
        {
            var item = new ListView.GLItem();
            item.SubItems.Add(ScanFinished.GetRecommendedAction(data));
            item.SubItems.Add(data.MalwareInfo.Name);
            item.SubItems.Add(data.MalwareInfo.Type.ToUpper());
            // Maps the risk level onto the imageList index: level 1 gives index 0 (the level5
            // image) and level 5 gives index 4 (the level1 image).
            item.SubItems.Add(new ListView.GLSubItem { ImageIndex = MalwareData.GetRiskLevel(data.MalwareInfo.Type) - 1 });
            item.SubItems.Add(data.FileDetails.Name);

            // The row keeps the data object in Tag, and both the row and the data are marked
            // checked so they start selected.
            item.Tag = data;
            item.SetChecked(true);
            data.Checked = true;
            // The action is reset to None before AdjustCleaningAction picks one, and the clean
            // result starts at None.
            data.Action = CleanAction.None;
            MalwareData.AdjustCleaningAction(data);
            data.CleanResult = CleanAction.None;

            list.Items.Add(item);
            // Scrolls to the newest row so the last detected threat stays visible.
            list.SetScroll(list.Items.Count - 1);
            list.Invalidate();

            if (!_notified)
            {
                _notified = true;
                BaseFrm.TrayIcon.NotifyThreats();
            }

            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, list.Items.Count);
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke after the service reports ScanFinished, for a
        /// completed or an aborted scan alike.
        /// </summary>
        private void OnScanningDone()
        {
            timerForTimeElapsed.Stop();
            // Restores the host and tray input that btnCancel_BtnClick disables during the cancel
            // confirmation.
            BaseFrm.SetClickHandlersEnabled(true);
            BaseFrm.TrayIcon.EnableActions(true);

            Global.Settings.LastScan = DateTime.Now;

            // If switching to the results page throws, the exception is logged, the crash counter
            // is cleared and the application restarts.
            try
            {
                BaseFrm.ShowPage(Page.ScanFinished);
            }
            catch (Exception e)
            {
                Helper.Logger.AppendLine(e.ToString(), "ScanInProgress.OnScanningDone", true);
                CrashManager.ClearAttempts();
                CrashManager.RestartApp();
            }
        }

        /// <summary>
        /// Fires every second. At 1 h 5 m 3 s the hour format is used, at 2 m 7 s the minute
        /// format, at 45 s only seconds. Whole days are not shown: at 25 hours Hours is 1.
        /// </summary>
        private void timerForTimeElapsed_Tick(object sender, EventArgs e)
        {
            if (ScanStartTime == DateTime.MinValue) return;

            TimeSpan elapsedTime = DateTime.Now.Subtract(ScanStartTime);
            if (elapsedTime.Hours > 0)
                lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2_h__1_D2_m__2_D2_s, elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
            else if (elapsedTime.Minutes > 0)
                lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2__minutes__1_D2__seconds, elapsedTime.Minutes, elapsedTime.Seconds);
            else
                lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2__seconds, elapsedTime.Seconds);
        }

        /// <summary>
        /// Reports without a file name are ignored, and the current-file line stays unchanged.
        /// </summary>
        private void OnScanProgress(PreScanFileData data)
        {
            if (data.FileDetails.Name == null)
            {
                return;
            }

            lbFilesScaned.Text = string.Format("{0} {1}", Translation.Strings.ScanFinished_lbFilesScanned, ScannedSoFar);

            lbScanProgress.Text = string.Format(Translation.Strings.ScanInProgress_OnScanProgress_Scanning___0, data.FileDetails.Name);
            lbScanProgress.Visible = true;
        }

        /// <summary>
        /// Public because the tray icon can call it; when the tray is the sender, the window is
        /// restored first so the dialogs appear over it.
        /// </summary>
        public void btnCancel_BtnClick(object sender, EventArgs e)
        {
            // Host input, tray actions and the cancel button are disabled before the modal
            // confirmation, so no second cancel or page switch can start meanwhile.
            BaseFrm.SetClickHandlersEnabled(false);
            if (sender == BaseFrm.TrayIcon)
            {
                BaseFrm.SetWindowMinimized(false, true);
            }
            BaseFrm.TrayIcon.EnableActions(false);
            btnCancel.Enabled = false;

            DimScanForm();

            var cnl = new popCancelScan(false) { Owner = BaseFrm, ShowInTaskbar = false };
            // On No the scan goes on: everything disabled above is re-enabled, except that tray
            // updates stay off as they are during any scan.
            if (cnl.ShowDialog() == DialogResult.No)
            {
                UnDimScanForm();
                BaseFrm.TrayIcon.EnableActions(true);
                BaseFrm.TrayIcon.SetUpdatesEnabled(false);
                BaseFrm.SetClickHandlersEnabled(true);

                btnCancel.Enabled = true;
                return;
            }

            // The flag is set before AbortScan, so callbacks still arriving drop their data
            // instead of adding rows.
            IsCancelled = true;
            Global.Proxy.AbortScan();


            if (_pwait == null || _pwait.IsDisposed)
                _pwait = new popPleaseWait(Translation.Strings.ScanInProgress_btnCancel_BtnClick_Canceling_scan__please_wait, BaseFrm);
            if (_pwait != null)
            {
                Window.CenterToForm(_pwait, BaseFrm);
                // The please-wait dialog gets a 6-second interval; any exception from showing it
                // is swallowed, and the overlay is removed afterwards either way.
                _pwait.IntervalInSeconds = 6;
                _pwait.StartTimer();
                try
                {
                    _pwait.ShowDialog();
                }
                catch
                {
                }
            }
            UnDimScanForm();
        }

        /// <summary>
        /// Null-checked and cleared, so a second call does nothing.
        /// </summary>
        private void UnDimScanForm()
        {
            if (_dimForm != null)
            {
                _dimForm.Close();
                _dimForm = null;
            }
        }

        /// <summary>
        /// The overlay is owned by the host form and not shown in the taskbar.
        /// </summary>
        private void DimScanForm()
        {
            _dimForm = new ScanDimForm(BaseFrm) { Owner = BaseFrm, ShowInTaskbar = false };
            _dimForm.Show();
        }

        /// <summary>
        /// Mouse-down on the control's background is passed on to the host form's MoveMouse.
        /// </summary>
        private void ScanInProgress_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        #endregion

        private void lbHelp_Click(object sender, EventArgs e)
        {
            // Opens the address held in Global.Support through Helper.GotoWeb.
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// Only the cancel button is enabled here; StartScan and UpdateGui call it.
        /// </summary>
        public void EnableButtons()
        {
            btnCancel.Enabled = true;
        }

        #region Delegates

        public delegate void TimeElapsed(uint timeNow, uint timePrev);

        #endregion
    }
}
