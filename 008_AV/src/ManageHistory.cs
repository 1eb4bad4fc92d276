/*
 * Shows the saved scan history in a sortable list with checkboxes. From that list the user can
 * delete entries, open the report for one entry, and change how long history is kept. UpdateGui
 * starts the load: it dims the host form, shows a wait popup and starts bgScanHistory.
 * bgScanHistory_DoWork builds the rows on the worker thread and passes every list change to the UI
 * thread through Invoke. bgScanHistory_RunWorkerCompleted then closes the popup and undims the
 * form. Global.Settings.DaysToKeepHistoryItems sets the retention, where 0 means keep forever.
 * Expired entries are removed while loading and again after the retention dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Helper;
using AV.Translation;
using AV.ListView;
using Setup;
using AvSrvEngine;

namespace AV
{
    public class ManageHistory : UserControl
    {
        /// <summary>
        /// Wait popup kept between loads. It is recreated when null or disposed, because closing a
        /// shown form disposes it. It is closed in bgScanHistory_RunWorkerCompleted.
        /// </summary>
        private popPleaseWait _wait;
        /// <summary>
        /// Built in code by InitializeList rather than by the designer, so it is null until the
        /// constructor has called that method.
        /// </summary>
        AV.ListView.GlacialList list;
        #region Constructors
        /// <summary>
        /// The order matters: InitializeComponent creates the labels and buttons used below, and
        /// InitializeList must run before any list.Columns call.
        /// </summary>
        public ManageHistory()
        {
            InitializeComponent();
            InitializeList();

            lbManageTitle.Text = String.Format(Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Strings.Manage_lbManageLongText;
            lbHistory.Text = Strings.Manage_lbHistory;
            lbHistorySub.Text = Strings.Manage_lbHistorySub;

            // This is only the starting text; UpdateGui and lbChange_Click replace it with text
            // built from the current retention setting.
            lbHistoryFilesOlder.Text = Strings.ManageHistory_InitializeComponent_History_files_older_than_15_days_will_be_deleted;
            lbChange.Text = Strings.ManageHistory_InitializeComponent_Change;
            lbHelp.Text = Strings.btnHelp;
            // Buttons
            btnSelectAll.Text = Strings.SelectAll;
            btnDelete.Text = Strings.Delete;
            btnDetails.Text = Strings.btnDetails;
            btnBack.Text = Strings.Back;
            lbHelp.Text = Strings.btnHelp;

            // List history

            list.Columns.Add(Strings.ManageHistory_ManageHistory_Start_Date_Time, (int)(164f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.ManageHistory_ManageHistory_Duration, (int)(80f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.Scan_type, (int)(110f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.ManageHistory_ManageHistory_Run_type, (int)(110f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.ManageHistory_ManageHistory_Total_risks, (int)(90f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.ManageHistory_ManageHistory_Risks_cleaned, (int)(90f * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.ManageHistory_ManageHistory_Definition_version, (int)(120f * BaseForm.DpiRatio)).Sortable = true;

            // The checkboxes in column 0 hold the checked state that btnSelectAll and btnDelete
            // work on. NumericSort on columns 4 to 6 makes those counts sort by value, so 10 comes
            // after 9 and not between 1 and 2.
            list.Columns[0].CheckBoxes = true;
            list.Columns[4].NumericSort = true;
            list.Columns[5].NumericSort = true;
            list.Columns[6].NumericSort = true;
            
            // Colours are applied last so they override the colours set in InitializeComponent.
            this.SetSkin();
            
        }
        /// <summary>
        /// Sets up the graphic colours etc.
        /// </summary>
        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = Skin.LinksTextColor;
            // The chained assignment gives the same global text colour to five labels.
            lbHistoryFilesOlder.StateCommon.TextColor = lbHistorySub.StateCommon.TextColor = lbHistory.StateCommon.TextColor = lbManageLongText.StateCommon.TextColor = lbChange.StateCommon.TextColor = Skin.GlobalTextColor;
        }
        /// <summary>
        /// Runs the full setup through this() first, then adopts navigation controls created
        /// elsewhere. A WinForms control has only one parent, so adding them here takes them out of
        /// their previous container. lbScan is hidden on this page.
        /// </summary>
        public ManageHistory(ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOverview,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScan,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManage,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTools,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbVer,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDotCom,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSettings,
            PictureBox pbSettings,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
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
            Controls.Add(kbBorder1);
            Controls.Add(kbBorder2);
            lbScan.Visible = false;
		}


		/// <summary>
		/// Host form used for every dim, navigation, minimize, close and drag call, so it must be
		/// assigned before any of those handlers run. It can be set from outside but only read
		/// inside this class.
		/// </summary>
		public BaseForm BaseFrm { private get; set; }
		private void btnCloseX_BtnClick(object sender, EventArgs e)
		{
			BaseFrm.CloseXClick();
		}
        #endregion

		/// <summary>
		/// Removes the loaded rows that are older than the retention period and asks the service to
		/// delete their files. Rows are collected first and removed afterwards, so list.Items is
		/// not changed while the foreach walks it.
		/// </summary>
		private void DeleteOldHistory()
		{
            // A value of 0 means history is never deleted. In that case the label is updated and
            // nothing is removed.
            if (Global.Settings.DaysToKeepHistoryItems == 0)
            {
                lbHistoryFilesOlder.Text = Strings.History_will_never_be_deleted;
                return;
            }
            if (list.Items.Count == 0)
            {
                return;
            }

			var removeFromList = new List<string>();
		    var removeListItems = new List<ListView.GLItem>();
			try 
			{
				foreach (ListView.GLItem i in list.Items)
				{
				    // Rows whose Tag is null are skipped and stay in the list.
				    var current = (HistoryFile)i.Tag;
				    if (current != null)
				    {
				        // The cast truncates, so with 15 days kept, an entry 15.9 days old gives
				        // 15 and is kept, while one 16.2 days old gives 16 and is removed.
				        if ((int)(DateTime.Now - current.TimeStarted).TotalDays > Global.Settings.DaysToKeepHistoryItems)
				        {
				            removeFromList.Add(current.FilePath);
				            removeListItems.Add(i);
				        }
				    }
				}
				// The service deletion runs before the rows are removed. If it throws, every row
				// stays visible and the exception is only logged.
				Global.Proxy.DeleteFromHistory(removeFromList);
				list.Items.RemoveRange(removeListItems);
			}
			catch (Exception ex)
			{
				Logger.AppendLine(ex.ToString(), "ManageHistory:DeleteOldHistory", true);
			}
		}

        private void btnMin_BtnClick(object sender, EventArgs e)
		{
			BaseFrm.MinimazeForm();
		}

        /// <summary>
        /// Shows the retention dialog modally, then reapplies the new setting. UnDimAll sits
        /// outside the try, so the form is undimmed even if the dialog fails.
        /// </summary>
        private void lbChange_Click(object sender, EventArgs e)
        {
            BaseFrm.DimAll();
            try
            {
                using (var popUp = new popHistoryOptions())
                {
                    popUp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ManageHistory:lbChange_Click", true);
            }
            BaseFrm.UnDimAll();
            // This always formats the day count. When the new value is 0, DeleteOldHistory
            // overwrites this with the never-deleted text.
            lbHistoryFilesOlder.Text = String.Format(Strings.History_files_older_than_0_days_will_be_deleted, Global.Settings.DaysToKeepHistoryItems);
            DeleteOldHistory();
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }

        private void ManageHistory_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        /// <summary>
        /// Reloads the whole list from disk. BackgroundWorker refuses RunWorkerAsync while it is
        /// still busy, so this must not be called again before the completion handler has run.
        /// </summary>
        public void UpdateGui()
        {
            try
            {
                lbHistoryFilesOlder.Text = Global.Settings.DaysToKeepHistoryItems == 0 ? Strings.History_will_never_be_deleted : String.Format(Strings.History_files_older_than_0_days_will_be_deleted, Global.Settings.DaysToKeepHistoryItems);
                Cursor = Cursors.WaitCursor;
                BaseFrm.DimAll();
                if (_wait == null || _wait.IsDisposed)
                {
                    _wait = new popPleaseWait(Strings.ManageHistory_bgScanHistory_DoWork_Parsing_history__please_wait___, BaseFrm);
                }
                _wait.Show();
            }
            catch (Exception e)
            {
                Logger.AppendLine(e.ToString(), "ManageHistory:UpdateGui", true);
            }
            // Sits outside the try, so loading starts even if creating or showing the wait popup
            // failed.
            bgScanHistory.RunWorkerAsync();
            // Runs right away while the list is still loading. bgScanHistory_RunWorkerCompleted
            // calls UpdateButtons again once the rows are there.
            UpdateButtons(false);
		}
        /// <summary>
        /// Enables each button from the list state. Select all needs any rows, Delete needs at
        /// least one checked row, and Details needs a selection, passed in by the caller or read
        /// from list.SelectedItems. The Select all caption becomes unselect only when every row is
        /// checked. With 3 rows and 3 checked it reads unselect; with 3 and 2 checked it reads
        /// select all. An empty list never gets the unselect caption, because of the Count &gt; 0
        /// guard.
        /// </summary>
        private void UpdateButtons(bool isItemSelected = false)
		{
            try
            {
                btnSelectAll.Enabled = list.Items.Count > 0;
                btnDelete.Enabled = list.CheckedItemsCount() > 0;
                if (!isItemSelected)
                {
                    isItemSelected = list.SelectedItems.Count > 0;
                }
                btnDetails.Enabled = isItemSelected;

                btnSelectAll.Text = list.Items.Count > 0 && list.Items.Count == list.CheckedItemsCount() ? Strings.btnUnselectAll : Strings.SelectAll;
                list.Focus();
            }
            catch (Exception e)
            {
                Logger.AppendLine(e.ToString(), "ManageHistory:UpdateButtons", true);
            }
		}

		private void btnDetails_BtnClick(object sender, EventArgs e)
		{
            // AllowMultiselect is false, so this only stops the case where no row is selected.
            if (list.SelectedItems.Count != 1)
            {
                return;
            }

            try
            {
                // Tag holds the HistoryFile that bgScanHistory_DoWork attached to the row.
                var current = (HistoryFile)list.SelectedItems[0].Tag;
                if (current != null)
                {
                    BaseFrm.DimAll();
                    using (var popUp = new popScanReport(current))
                    {
                        popUp.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ManageHistory:btnDetails_BtnClick", true);
            }
            BaseFrm.UnDimAll();
            list.Focus();
		}

		private void btnSelectAll_BtnClick(object sender, EventArgs e)
		{
			// select all was clicked
			if (btnSelectAll.Text == Strings.SelectAll) //select all was clicked
			{
				btnSelectAll.Text = Strings.btnUnselectAll;

				foreach (ListView.GLItem i in list.Items)
				{
					i.SetChecked(true);
				}
			}
			//unselect all was clicked
			else
			{
				btnSelectAll.Text = Strings.SelectAll;

				foreach (ListView.GLItem i in list.Items)
				{
					i.SetChecked(false);
				}
			}

			// Recomputes the caption and Delete state from the actual check counts.
			UpdateButtons();
		}

		/// <summary>
		/// Deletes the files of every checked row through the service, then removes those rows. An
		/// exception while collecting paths or in the service call is logged, and the rows stay in
		/// the list.
		/// </summary>
		private void btnDelete_BtnClick(object sender, EventArgs e)
		{
			try
		    {
                var removeItems = list.CheckedItems();
                var removeFromList = new List<string>(removeItems.Count);
                foreach (var i in removeItems)
				{
					removeFromList.Add(((HistoryFile)i.Tag).FilePath);
				}
				Global.Proxy.DeleteFromHistory(removeFromList);
                list.Items.RemoveRange(removeItems);
                // Forces a repaint after the bulk removal.
                list.Refresh();
			}
			catch (Exception ex)
			{
				Logger.AppendLine(ex.ToString(), "ManageHistory:btnDelete_BtnClick", true);
			}
			UpdateButtons();
		}

		private void list_ItemClicked(object sender, EventArgs eventArgs)
		{
            UpdateButtons();
		}

		private void list_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a row does the same as Details. The null arguments are not read.
			btnDetails_BtnClick(null, null);
		}

		private void lbHelp_Click(object sender, EventArgs e)
		{
            // Opens the support web address in the browser.
            Helper.Helper.GotoWeb(Global.Support);
		}

        

        /// <summary>
        /// Load history
        /// </summary>
        private void bgScanHistory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. Each list change goes through Invoke, which waits for the
            // UI thread to apply it. BeginUpdate pauses redrawing until EndUpdate in the finally
            // block, so the list repaints even if loading throws.
            var history = new AvSrvEngine.History(Engine.HistoryFolder);
            var removeFromList = new List<string>();
            Invoke(new Action(() =>
            {
                list.BeginUpdate();
                list.Items.Clear();
            }));

            try
            {
                foreach (var historyFile in history.LoadFiles())
                {
                    // The expiry check comes before the archived check, so expired archived
                    // entries are deleted too. Archived entries that have not expired are only
                    // hidden.
                    if (Global.Settings.DaysToKeepHistoryItems != 0 && (int)(DateTime.Now - historyFile.TimeStarted).TotalDays > Global.Settings.DaysToKeepHistoryItems)
                    {
                        removeFromList.Add(historyFile.FilePath);
                        continue;
                    }
                    //Archived scans are not shown in the History
                    if (historyFile.ScanType==ScanTypes.Archived)
                    {
                        continue;
                    }

                    var item = new ListView.GLItem();

                    // The text uses the current culture's date format. The sub item's Key holds
                    // the DateTime itself.
                    item.SubItems.Add(historyFile.TimeStarted.ToString()).Key = historyFile.TimeStarted;

				    // TimeSpan's hh is the hour part without days, so a 1 day 2 hour scan shows as
				    // 02:00:00.
				    item.SubItems.Add(historyFile.Duration.ToString(@"hh\:mm\:ss"));
                    item.SubItems.Add(ScanFinished.GetScanTypeString(historyFile.ScanType));
                    // An unknown run type throws here. That ends the loop, and the exception is
                    // reported to the completion handler through e.Error.
                    item.SubItems.Add(GetRunTypeString(historyFile.RunType));
                    item.SubItems.Add(historyFile.FoundCount.ToString());
                    item.SubItems.Add(historyFile.CleanedCount.ToString());
                    item.SubItems.Add(historyFile.DefinitionsVersion.ToString());
                    item.Tag = historyFile;
                    // Each row is added as soon as it is built, one Invoke per file.
                    Invoke(new Action(() => list.Items.Add(item)));
                }

                // Sorts by the start time column once every row has been added.
                Invoke(new Action(() => list.SortColumn(0)));
            }
            finally
            {
                Invoke(new Action(() => list.EndUpdate()));

                // Sits in the finally block, so the expired files found before any failure are
                // still deleted. The call is made even when the list of paths is empty.
                Global.Proxy.DeleteFromHistory(removeFromList);
            }
        }
        private void list_SelectedIndexChanged(object sender, AV.ListView.ClickEventArgs e)
        {
            // An ItemIndex of -1 means no row is under the click, so UpdateButtons falls back to
            // list.SelectedItems.
            UpdateButtons(e.ItemIndex != -1);
        }
        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, which is the UI thread for
        /// UpdateGui, so controls can be used directly. Any exception from bgScanHistory_DoWork
        /// arrives in e.Error and is only logged.
        /// </summary>
        private void bgScanHistory_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (_wait != null && !_wait.IsDisposed)
                {
                    _wait.Close();
                }
                if (e.Error != null)
                {
                    Logger.AppendLine(e.Error.ToString(), "ManageHistory:bgScanHistory_DoWork", true);
                }
                Cursor = Cursors.Default;
                
                BaseFrm.UnDimAll();
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ManageHistory:bgScanHistory_RunWorkerCompleted", true);
            }
            // Refreshes the buttons for the rows that were loaded.
            UpdateButtons();
		}
        /// <summary>
        /// Maps run types to display text. Any value other than the three listed throws
        /// ArgumentException. During loading that exception ends the worker early; EndUpdate still runs.
        /// </summary>
        public static string GetRunTypeString(RunTypes runType)
        {
            switch (runType)
            {
                case RunTypes.ActiveProtection:
                    return Strings.Active_protection;
                case RunTypes.Manual:
                    return Strings.SettingsSO_lbManualScans;
                case RunTypes.Scheduler:
                    return Strings.popSettings_InitializeComponent_Scheduled_scans;
            }
            throw new ArgumentException("Unreckognized runtype argument: " + runType, runType.ToString());
        }
        private void list_MouseDown(object sender, MouseEventArgs e)
        {
            // Recomputes the buttons on every mouse press in the list.
            UpdateButtons();
        }

        /// <summary>
        /// Init the list in the code because of easier handling
        /// </summary>
        private void InitializeList()
        {
            // Sets up the list with designer-style property assignments and attaches its three
            // event handlers. Location and Size are in unscaled pixels.
            list = new AV.ListView.GlacialList();
            // 
            // list
            // 
            list.AllowColumnResize = true;
            // Single selection is what lets Details treat the first selected item as the one to
            // show.
            list.AllowMultiselect = false;
            list.AlternateBackground = Color.FromArgb(224, 224, 224);
            list.AlternatingColors = false;
            list.AutoHeight = false;
            list.BackColor = System.Drawing.Color.White;
            list.BackgroundStretchToFit = true;
            list.BorderColor = System.Drawing.Color.Black;
            list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            list.BorderWidth = 0;
            // The disabled unchecked image reuses the normal unchecked image.
            list.CheckBoxChecked = AV.Properties.Resources.checkbox_check;
            list.CheckBoxUnchecked = AV.Properties.Resources.checkbox_uncheck;
            list.CheckBoxUncheckedDisabled = AV.Properties.Resources.checkbox_uncheck;
            list.ControlStyle = AV.ListView.GLControlStyles.XP;
            list.ForeColor = System.Drawing.Color.Black;
            list.FullRowSelect = true;
            list.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            list.GridLines = AV.ListView.GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = AV.ListView.GLGridLineStyles.gridSolid;
            list.GridLineWidth = 1F;
            list.GridTypes = AV.ListView.GLGridTypes.gridNormal;
            list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            list.HeaderHeight = 22;
            list.HeaderVisible = true;
            list.HeaderWordWrap = false;
            list.HotColumnTracking = false;
            list.HotItemTracking = true;
            list.HotTrackingColor = System.Drawing.Color.SlateGray;
            list.HoverEvents = false;
            list.HoverTime = 1;
            list.ImageColumnAccending = AV.Properties.Resources.triangle2;
            list.ImageColumnDescending = AV.Properties.Resources.triangle1;
            list.ImageList = null;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new System.Drawing.Point(35, 320);
            list.Name = "list";
            list.RadioButton = false;
            list.RadioChecked = null;
            list.RadioUnchecked = null;
            list.RadioUncheckedDisabled = null;
            list.Selectable = true;
            list.SelectedTextColor = System.Drawing.Color.Black;
            list.SelectionColor = System.Drawing.Color.Lavender;
            list.ShowBorder = false;
            list.ShowFocusRect = false;
            list.Size = new System.Drawing.Size(780, 140);
            list.SortType = AV.ListView.SortTypes.QuickSort;
            list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            list.SuperFlatHeaderColor = System.Drawing.Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);
            list.MouseDown += new System.Windows.Forms.MouseEventHandler(list_MouseDown);
            list.DoubleClick += new System.EventHandler(list_DoubleClick);
            list.SelectedIndexChanged += new AV.ListView.GlacialList.ClickedEventHandler(list_SelectedIndexChanged);
            // Layout is suspended while the list is added to the control.
            this.SuspendLayout();
            this.Controls.Add(list);
            this.ResumeLayout();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container when there is one. base.Dispose then takes
        /// care of the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup that creates the controls, positions them and wires the click
        /// handlers and both bgScanHistory events. The English texts set here are replaced in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbManageTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbManageLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistory = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistorySub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistoryFilesOlder = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbChange = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnBack = new AV.Buttons.TabSettings();
            this.btnDetails = new AV.Buttons.TabSettings();
            this.btnDelete = new AV.Buttons.TabSettings();
            this.btnSelectAll = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.bgScanHistory = new System.ComponentModel.BackgroundWorker();
            this.tfpPhone = new TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbManageTitle
            // 
            this.lbManageTitle.AutoEllipsis = true;
            this.lbManageTitle.AutoSize = false;
            this.lbManageTitle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbManageTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbManageTitle.Location = new System.Drawing.Point(125, 80);
            this.lbManageTitle.Name = "lbManageTitle";
            this.lbManageTitle.Size = new System.Drawing.Size(600, 24);
            this.lbManageTitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbManageTitle.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbManageTitle.Text = "MANAGE Antivirus";
            this.lbManageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbManageLongText
            // 
            this.lbManageLongText.AutoEllipsis = true;
            this.lbManageLongText.AutoSize = false;
            this.lbManageLongText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbManageLongText.ForeColor = System.Drawing.Color.White;
            this.lbManageLongText.Location = new System.Drawing.Point(0, 114);
            this.lbManageLongText.Name = "lbManageLongText";
            this.lbManageLongText.Size = new System.Drawing.Size(850, 36);
            this.lbManageLongText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbManageLongText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbManageLongText.Text = "Manage your history, quarantine, blocked risks, allowed risks and schedule scans " +
    "of your computerof your computer";
            this.lbManageLongText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHistory
            // 
            this.lbHistory.AutoEllipsis = true;
            this.lbHistory.AutoSize = false;
            this.lbHistory.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistory.ForeColor = System.Drawing.Color.White;
            this.lbHistory.Location = new System.Drawing.Point(225, 204);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(400, 23);
            this.lbHistory.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistory.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistory.Text = "History";
            this.lbHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHistorySub
            // 
            this.lbHistorySub.AutoEllipsis = true;
            this.lbHistorySub.AutoSize = false;
            this.lbHistorySub.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistorySub.ForeColor = System.Drawing.Color.White;
            this.lbHistorySub.Location = new System.Drawing.Point(125, 235);
            this.lbHistorySub.Name = "lbHistorySub";
            this.lbHistorySub.Size = new System.Drawing.Size(600, 40);
            this.lbHistorySub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistorySub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistorySub.Text = "View history report summaries or view complete history report";
            this.lbHistorySub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHistoryFilesOlder
            // 
            this.lbHistoryFilesOlder.AutoEllipsis = true;
            this.lbHistoryFilesOlder.AutoSize = false;
            this.lbHistoryFilesOlder.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryFilesOlder.ForeColor = System.Drawing.Color.White;
            this.lbHistoryFilesOlder.Location = new System.Drawing.Point(35, 298);
            this.lbHistoryFilesOlder.Name = "lbHistoryFilesOlder";
            this.lbHistoryFilesOlder.Size = new System.Drawing.Size(500, 18);
            this.lbHistoryFilesOlder.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryFilesOlder.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistoryFilesOlder.Text = "History files older than 15 days will be deleted";
            this.lbHistoryFilesOlder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbChange
            // 
            this.lbChange.AutoEllipsis = true;
            this.lbChange.AutoSize = false;
            this.lbChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChange.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbChange.ForeColor = System.Drawing.Color.White;
            this.lbChange.Location = new System.Drawing.Point(655, 298);
            this.lbChange.Name = "lbChange";
            this.lbChange.Size = new System.Drawing.Size(160, 18);
            this.lbChange.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbChange.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbChange.Text = "Change";
            this.lbChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbChange.Click += new System.EventHandler(this.lbChange_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.Manage_History_active;
            this.pictureBox1.Location = new System.Drawing.Point(405, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 316;
            this.pictureBox1.TabStop = false;
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = false;
            this.lbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHelp.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.ForeColor = System.Drawing.Color.White;
            this.lbHelp.Location = new System.Drawing.Point(640, 515);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(60, 30);
            this.lbHelp.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHelp.Text = "Help";
            this.lbHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHelp.Click += new System.EventHandler(this.lbHelp_Click);
            // 
            // btnBack
            // 
            this.btnBack.ColorText = System.Drawing.Color.White;
            this.btnBack.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnBack.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBack.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnBack.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnBack.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnBack.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnBack.Location = new System.Drawing.Point(715, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 25);
            this.btnBack.TabIndex = 218;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
            // 
            // btnDetails
            // 
            this.btnDetails.ColorText = System.Drawing.Color.White;
            this.btnDetails.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDetails.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDetails.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnDetails.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDetails.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDetails.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDetails.Location = new System.Drawing.Point(316, 470);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(100, 25);
            this.btnDetails.TabIndex = 217;
            this.btnDetails.BtnClick += new System.EventHandler(this.btnDetails_BtnClick);
            // 
            // btnDelete
            // 
            this.btnDelete.ColorText = System.Drawing.Color.White;
            this.btnDelete.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDelete.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnDelete.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDelete.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDelete.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDelete.Location = new System.Drawing.Point(175, 470);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 25);
            this.btnDelete.TabIndex = 216;
            this.btnDelete.BtnClick += new System.EventHandler(this.btnDelete_BtnClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.ColorText = System.Drawing.Color.White;
            this.btnSelectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSelectAll.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnSelectAll.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnSelectAll.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnSelectAll.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnSelectAll.Location = new System.Drawing.Point(35, 470);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 25);
            this.btnSelectAll.TabIndex = 215;
            this.btnSelectAll.BtnClick += new System.EventHandler(this.btnSelectAll_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(775, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 20);
            this.btnMin.TabIndex = 9;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(805, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 8;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // bgScanHistory
            // 
            this.bgScanHistory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgScanHistory_DoWork);
            this.bgScanHistory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgScanHistory_RunWorkerCompleted);
            // 
            // tfpPhone
            // 
            this.tfpPhone.BackColor = System.Drawing.Color.Transparent;
            this.tfpPhone.Controls.Add(this.pbPhone);
            this.tfpPhone.Controls.Add(this.lbPhone);
            this.tfpPhone.Location = new System.Drawing.Point(470, 10);
            this.tfpPhone.Margin = new System.Windows.Forms.Padding(0);
            this.tfpPhone.Name = "tfpPhone";
            this.tfpPhone.Size = new System.Drawing.Size(300, 20);
            this.tfpPhone.TabIndex = 413;
            // 
            // pbPhone
            // 
            this.pbPhone.Image = global::AV.Properties.Resources.phone;
            this.pbPhone.Location = new System.Drawing.Point(0, 0);
            this.pbPhone.Margin = new System.Windows.Forms.Padding(0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new System.Drawing.Size(20, 20);
            this.pbPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPhone.TabIndex = 0;
            this.pbPhone.TabStop = false;
            // 
            // lbPhone
            // 
            this.lbPhone.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.ForeColor = System.Drawing.Color.White;
            this.lbPhone.Location = new System.Drawing.Point(20, 0);
            this.lbPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(0, 20);
            this.lbPhone.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ManageHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lbChange);
            this.Controls.Add(this.lbHistoryFilesOlder);
            this.Controls.Add(this.lbHistorySub);
            this.Controls.Add(this.lbHistory);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ManageHistory";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManageHistory_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		
		
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageLongText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistory;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistorySub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistoryFilesOlder;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbChange;
        private AV.Buttons.TabSettings btnSelectAll;
        private AV.Buttons.TabSettings btnDelete;
        private AV.Buttons.TabSettings btnDetails;
        private AV.Buttons.TabSettings btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Loads the history off the UI thread. Its DoWork and RunWorkerCompleted handlers are
        /// attached in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgScanHistory;
        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.CloseMin btnMin;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;
    }
}
