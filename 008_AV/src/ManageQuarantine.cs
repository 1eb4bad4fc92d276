/*
 * Shows the items in the configured quarantine directory as a checkable list, and lets the user
 * view risk details, restore or delete checked items, and change how long items are kept.
 * UpdateGui clears the list and builds a Quarantine from the settings directory. It runs LoadList
 * on a thread-pool delegate while the UI thread pumps messages, so each row LoadList builds is
 * added back on the UI thread through Invoke. Expired items are collected in _itemsToRemove and
 * sent to Global.Proxy.DeleteFromQuarantine afterwards. A restore sends paths to the proxy, sets
 * _isRestoring and opens the shared _wait popup; the QuarantineUpdated callback then removes the
 * still-checked rows, closes the popup and clears the flag. UpdateButtons keeps button state in
 * step with the checked and selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.ListView;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;
using GlacialList = AV.ListView.GlacialList;

namespace AV
{
    public class ManageQuarantine : UserControl
    {
        /// <summary>
        /// Paths of items whose Age exceeds the retention limit, filled by LoadList during a reload
        /// and recreated on each UpdateGui pass before LoadList runs.
        /// </summary>
        private List<string> _itemsToRemove;
        /// <summary>
        /// One progress popup shared by loading and restoring; any earlier instance is disposed
        /// before a new one is created.
        /// </summary>
        private popPleaseWait _wait;
        /// <summary>
        /// Set once a restore has been sent to the proxy, so OnQuarantineUpdated removes checked
        /// rows only when a restore is pending.
        /// </summary>
        private bool _isRestoring;

        /// <summary>
        /// Built in code by InitializeList rather than by the designer, so it is null until that
        /// method runs.
        /// </summary>
        private GlacialList list;

        public ManageQuarantine()
        {
            // Must run first: imageList is created here, and InitializeList assigns it to the
            // list.
            InitializeComponent();

            // The image index used in LoadList is the risk level minus one, so a level of 1 picks
            // the first image added here (level5) and a level of 5 picks the last (level1).
            imageList.Images.Add("0", Properties.Resources.level5);
            imageList.Images.Add("1", Properties.Resources.level4);
            imageList.Images.Add("2", Properties.Resources.level3);
            imageList.Images.Add("3", Properties.Resources.level2);
            imageList.Images.Add("4", Properties.Resources.level1);

            // The columns below are added to list, so this must come before them.
            InitializeList();

            lbManageTitle.Text = string.Format(Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Strings.Manage_lbManageLongText;
            lbQuarantine.Text = Strings.Quarantine;
            lbQuarantineSub.Text = string.Format(Strings.ManageQuarantine_lbQuarantineSub, LabelSetup.LabelName);
            lbQuarantinedRisks.Text = Strings.ManageQuarantine_lbQuarantinedRisks;
            lbChange.Text = Strings.ManageHistory_InitializeComponent_Change;
            lbQuarantinedFilesOlder.Text = Strings.ManageQuarantine_InitializeComponent_Delete_quarantined_risks_older_than__0__days;
            lbHelp.Text = Strings.btnHelp;
            // Replaces the placeholder text set just above; the list is still empty here, so no
            // rows are pruned, only the label is set.
            QuarantineDeleteText();
            btnBack.Text = Strings.Back;
            btnSelectAll.Text = Strings.SelectAll;
            btnRiskDetails.Text = Strings.btnRiskDetails;
            btnRestoreQ.Text = Strings.btnRestoreQ;
            btnDeleteQ.Text = Strings.btnDeleteQ;

            // Widths are scaled by the DPI ratio; at 1.25, for example, 380 becomes 475. The
            // column order must match the order in which LoadList adds sub-items: path, category,
            // level, date, age.
            list.Columns.Add(Strings.ToolsHistory_InitializeComponent_Name, (int)(380 * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.Risk_category, (int)(102 * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.Risk_level, (int)(112 * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.Date_added, (int)(96 * BaseForm.DpiRatio)).Sortable = true;
            list.Columns.Add(Strings.colAge, (int)(74 * BaseForm.DpiRatio)).Sortable = true;
            // Check boxes on the first column drive restore, delete and the Select All toggle.
            list.Columns[0].CheckBoxes = true;
            list.Columns[3].Sortable = true;
            list.Columns[2].NumericSort = true;
            list.Columns[4].NumericSort = true;

            // Both handlers wrap their work in Invoke, so they can be raised off the UI thread.
            Global.Proxy.QuarantineUpdated += OnQuarantineUpdated;
            Global.Proxy.QuarantineRestoreProgress += OnQuarantineRestoreProgress;

            SetSkin();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these skin colours override the designer's
        /// StateCommon text colours.
        /// </summary>
        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = Skin.LinksTextColor;

            lbManageLongText.StateCommon.TextColor =
                lbQuarantine.StateCommon.TextColor =
                    lbQuarantineSub.StateCommon.TextColor =
                        lbQuarantinedRisks.StateCommon.TextColor =
                            lbQuarantinedFilesOlder.StateCommon.TextColor =
                                lbChange.StateCommon.TextColor =
                                    Skin.GlobalTextColor;

        }

        /// <summary>
        /// Adds header controls supplied by the host to this page's Controls; in WinForms a control
        /// has one parent, so this moves them here. The scan label is hidden on this page.
        /// </summary>
        public ManageQuarantine(
            KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools,
            KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings,
            KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
        /// Every handler dereferences this, so the host must set it before the page is shown.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        /// <summary>
        /// After the modal options dialog closes, QuarantineDeleteText re-reads the retention
        /// setting and prunes the rows that the new limit makes expired.
        /// </summary>
        private void lbChange_Click(object sender, EventArgs e)
        {
            BaseFrm.DimAll();
            var frm = new popQuarantineOptions();
            frm.ShowDialog();
            BaseFrm.UnDimAll();

            QuarantineDeleteText();
        }

        /// <summary>
        /// A retention of 0 means keep forever: only the label changes. Otherwise, rows with Age
        /// strictly greater than the limit are deleted through the proxy and removed from the list;
        /// with a limit of 30, an item aged 31 goes and one aged 30 stays.
        /// </summary>
        private void QuarantineDeleteText()
        {
            if (Global.Settings.DaysToKeepQuarantinedItems == 0)
            {
                lbQuarantinedFilesOlder.Text =Strings.Quarantine_history_will_never_be_deleted;
                return;
            }

            lbQuarantinedFilesOlder.Text = string.Format(Strings.ManageQuarantine_InitializeComponent_Delete_quarantined_risks_older_than__0__days, Global.Settings.DaysToKeepQuarantinedItems);

            if (list.Items.Count == 0)
            {
                return;
            }

            var toRemove = new List<string>();
            var removeFromUi = new List<GLItem>();
            foreach (GLItem item in list.Items)
            {
                var quarantinedRisk = (QuarantineItem)item.Tag;
                if (quarantinedRisk.Age > Global.Settings.DaysToKeepQuarantinedItems)
                {
                    toRemove.Add(quarantinedRisk.QuarantinePath);
                    removeFromUi.Add(item);
                }
            }

            // Called even when no row has expired, with an empty list.
            Global.Proxy.DeleteFromQuarantine(toRemove);
            list.Items.RemoveRange(removeFromUi);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }

        /// <summary>
        /// Multiselect is off, so this means any selection at all.
        /// </summary>
        private void btnRiskDetails_BtnClick(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count != 1)
            {
                return;
            }

            ShowDetails();
        }

        /// <summary>
        /// Callers guarantee exactly one selected row; its Tag holds the QuarantineItem set in
        /// LoadList.
        /// </summary>
        private void ShowDetails()
        {
            BaseFrm.DimAll();
            var currentRiskItem = (QuarantineItem) list.SelectedItems[0].Tag;
            var frm = new RiskDetailsQuarantine(currentRiskItem);
            frm.ShowDialog();
            BaseFrm.UnDimAll();
        }

        private void ManageQuarantine_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        /// <summary>
        /// With fromCallback true, the reload happens only while this page is current, shows no
        /// wait popup and does not delete expired items.
        /// </summary>
        public void UpdateGui(bool fromCallback = false)
        {
            try
            {
                // The finally block still runs after this return, closing a non-null _wait and
                // refreshing the buttons.
                if (fromCallback && BaseFrm.CurrentPage != Page.ManageQuarantine)
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;
                // Cleared before reloading so rows are not duplicated.
                list.Items.Clear();
                list.Refresh();

                if (!fromCallback)
                {
                    BaseFrm.DimAll();
                    if (_wait != null && !_wait.IsDisposed)
                    {
                        _wait.Dispose();
                    }
                    _wait = new popPleaseWait(Strings.ManageQuarantine_UpdateGui_Parsing_Qurantine__please_wait___, BaseFrm);
                    _wait.SetProgressMarquee();
                    _wait.TopMost = true;
                    _wait.Show();
                }
                
                // The item count sizes the progress bar; each row LoadList adds advances it by
                // one.
                var quarantine = new Quarantine(Global.Settings.QuarantineDirectory);
                if (!fromCallback)
                {
                    _wait.SetProgressBar(quarantine.Items.Count);
                }

                _itemsToRemove = new List<string>();

                // Held through loading and sorting until EndUpdate below.
                list.BeginUpdate();

                // LoadList runs on a thread-pool thread and adds each row with Invoke, which waits
                // for the UI thread. Blocking here instead of pumping messages with DoEvents would
                // deadlock; the 20 ms sleep limits how often the loop polls.
                var async = new Action<Quarantine>(LoadList).BeginInvoke(quarantine, null, null);
                while (!async.IsCompleted)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                // Column 3 is Date added, whose sub-item Key holds the raw DateAdded value.
                list.SortColumn(3);

                BaseFrm.UnDimAll();
                list.EndUpdate();
            }
            finally
            {
                Cursor = Cursors.Default;
                if (_wait != null)
                {
                    _wait.Close();
                    BaseFrm.UnDimAll();
                }

                if (!fromCallback)
                {
                    // Expired items are removed from disk only on a user-driven reload; callback
                    // reloads only hide them.
                    Global.Proxy.DeleteFromQuarantine(_itemsToRemove);
                }

                UpdateButtons();
                // After a reload no row is checked, so restore and delete start disabled.
                btnRestoreQ.Enabled = btnDeleteQ.Enabled = false;
            }
        }


        /// <summary>
        /// Runs on a worker thread. Items are skipped only when retention is positive and Age
        /// exceeds it; for example, with a limit of 7 an item aged 8 goes to _itemsToRemove and is
        /// not shown.
        /// </summary>
        private void LoadList(Quarantine quarantine)
        {
            foreach (QuarantineItem quarantinedRisk in quarantine.Items)
            {
                if (Global.Settings.DaysToKeepQuarantinedItems > 0 && quarantinedRisk.Age > Global.Settings.DaysToKeepQuarantinedItems)
                {
                    _itemsToRemove.Add(quarantinedRisk.QuarantinePath);
                    continue;
                }

                var riskItem = new GLItem();
                // Sub-items are added in column order; the first carries the check box.
                riskItem.SubItems.Add(quarantinedRisk.OriginalPath).Checked = false;
                riskItem.SubItems.Add(quarantinedRisk.RiskType.ToUpper());
                // The icon comes from imageList by the risk level minus one; Key keeps the risk
                // type text.
                riskItem.SubItems.Add(new GLSubItem { ImageIndex = MalwareData.GetRiskLevel(quarantinedRisk.RiskType) - 1, Key = quarantinedRisk.RiskType });
                // DateAdded is a DateTime.ToBinary value: the text shows it as a short date, while
                // Key keeps the raw number for sorting.
                riskItem.SubItems.Add(DateTime.FromBinary(quarantinedRisk.DateAdded).ToShortDateString()).Key = quarantinedRisk.DateAdded;
                riskItem.SubItems.Add(quarantinedRisk.Age.ToString()).Key = quarantinedRisk.Age;
                // Details, restore, delete and retention pruning all read the QuarantineItem back
                // from Tag.
                riskItem.Tag = quarantinedRisk;

                // Blocks this worker until the UI thread, running the DoEvents loop in UpdateGui,
                // adds the row.
                Invoke(new Action(() =>
                {
                    list.Items.Add(riskItem);
                    if (_wait != null && !_wait.IsDisposed)
                    {
                        _wait.UpdateProgress();
                    }
                }));
            }
        }

        /// <summary>
        /// Acts only when this page is current and a restore is pending; otherwise nothing changes
        /// and _isRestoring stays set. The rows still checked are the ones sent for restore, so
        /// they are the ones removed.
        /// </summary>
        private void OnQuarantineUpdated(bool metadataExists)
        {
            Invoke(new Action(() =>
            {
                if (BaseFrm.CurrentPage == Page.ManageQuarantine && _isRestoring)
                {
                    var removedItems = new List<GLItem>();
                    list.BeginUpdate();
                    foreach (GLItem item in list.Items)
                    {
                        if (item.IsChecked())
                        {
                            removedItems.Add(item);
                        }
                    }

                    list.Items.RemoveRange(removedItems);
                    list.EndUpdate();
                    if (_wait != null)
                    {
                        _wait.Close();
                    }

                    BaseFrm.UnDimAll();
                    _isRestoring = false;
                    UpdateButtons();
                }
            }));
        }

        /// <summary>
        /// Each progress event advances the restore popup by one step; btnRestoreQ_BtnClick sized
        /// the bar to the checked count.
        /// </summary>
        private void OnQuarantineRestoreProgress(string filePath, int percentUpdated)
        {
            Invoke(new Action(() =>
            {
                if (_wait != null && !_wait.IsDisposed)
                {
                    _wait.UpdateProgress();
                }
            }));
        }

        /// <summary>
        /// Chooses the direction from the current button text; UpdateButtons then recomputes the
        /// text from the real checked count.
        /// </summary>
        private void btnSelectAll_BtnClick(object sender, EventArgs e)
        {
            if (btnSelectAll.Text == Strings.SelectAll)
            {
                btnSelectAll.Text = Strings.btnUnselectAll;
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(true);
                }
            }
            else
            {
                btnSelectAll.Text = Strings.SelectAll;
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(false);
                }
            }

            UpdateButtons();
        }

        /// <summary>
        /// After the user confirms, the checked paths go to the proxy, and their original paths are
        /// optionally added to the always-allowed list as Path entries. Rows stay in the list until
        /// OnQuarantineUpdated removes them; the popup stays open and the background stays dimmed
        /// until then.
        /// </summary>
        private void btnRestoreQ_BtnClick(object sender, EventArgs e)
        {
            if (list.CheckedItemsCount() == 0)
            {
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                BaseFrm.DimAll();
                var popQuarantined = new PopUnquarantine(list.CheckedItemsCount());
                popQuarantined.ShowDialog();
                // On any answer other than Yes, the page is undimmed; the finally block restores
                // the cursor.
                if (popQuarantined.DialogResult != System.Windows.Forms.DialogResult.Yes)
                {
                    BaseFrm.UnDimAll();
                    return;
                }

                var allowedListSettings = AlwaysAllowed.Load(null);
                var toRestore = new List<string>();
                foreach (GLItem item in list.CheckedItems())
                {
                    var quarantinedItem = (QuarantineItem) item.Tag;
                    // Rows without a QuarantineItem in Tag are skipped.
                    if (quarantinedItem == null)
                    {
                        continue;
                    }

                    toRestore.Add(quarantinedItem.QuarantinePath);

                    if (popQuarantined.MoveToAllowed)
                    {
                        var excludedItem = new ExcludedItem(quarantinedItem.OriginalPath, AlwaysAllowedType.Path);
                        // Skips an entry the list already contains, so repeated restores do not
                        // duplicate it.
                        if (!allowedListSettings.Items.Contains(excludedItem))
                        {
                            allowedListSettings.Items.Add(excludedItem);
                        }
                    }
                }

                Global.Proxy.RestoreFromQuarantine(toRestore);
                // The allowed list is sent even when nothing was added to it.
                Global.Proxy.UpdateAlwaysAllowed(allowedListSettings.Items);
                // Set only after both requests are sent; OnQuarantineUpdated checks it.
                _isRestoring = true;

                Cursor = Cursors.WaitCursor;
                if (_wait != null && !_wait.IsDisposed)
                {
                    _wait.Dispose();
                }
                _wait = new popPleaseWait(Strings.TxtRestoringItems, BaseFrm);
                // The rows are still checked at this point, so the count matches what was sent,
                // apart from rows with no Tag.
                _wait.SetProgressBar(list.CheckedItemsCount());
                _wait.TopMost = true;
                _wait.Show();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes without confirmation and removes the checked rows at once, without waiting for a
        /// proxy callback.
        /// </summary>
        private void btnDeleteQ_BtnClick(object sender, EventArgs e)
        {
            if (list.CheckedItemsCount() == 0)
            {
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                var toDelete = new List<string>();
                foreach (GLItem item in list.CheckedItems())
                {
                    var quarantinedItem = (QuarantineItem)item.Tag;
                    if (quarantinedItem == null)
                    {
                        continue;
                    }

                    toDelete.Add(quarantinedItem.QuarantinePath);
                }

                Global.Proxy.DeleteFromQuarantine(toDelete);
                list.BeginUpdate();
                // Removes every checked row, including any skipped above for having no Tag.
                list.Items.RemoveRange(list.CheckedItems());
                list.EndUpdate();
                UpdateButtons();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An ItemIndex of -1 passes false, so UpdateButtons falls back to the list's own
        /// selection.
        /// </summary>
        private void list_SelectedItemsChanged(Object source, ClickEventArgs e)
        {
            UpdateButtons(e.ItemIndex != -1);
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count != 1)
            {
                return;
            }

            ShowDetails();
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// Select All is enabled when rows exist and reads Unselect all only when every row is
        /// checked; with 3 rows, 3 checked gives Unselect all and 2 gives Select all. Details needs
        /// a selection; restore and delete need at least one check. Exceptions are logged, not
        /// rethrown.
        /// </summary>
        private void UpdateButtons(bool isItemSelected = false)
        {
            try
            {
                btnSelectAll.Enabled = list.Items.Count > 0;
                btnSelectAll.Text = list.Items.Count > 0 && list.Items.Count == list.CheckedItemsCount() ?
                    Strings.btnUnselectAll : Strings.SelectAll;

                // False can mean the caller did not know, so the selection is read from the list.
                if (!isItemSelected)
                {
                    isItemSelected = list.SelectedItems.Count > 0;
                }

                btnRiskDetails.Enabled = isItemSelected;
                btnRestoreQ.Enabled = btnDeleteQ.Enabled = list.CheckedItemsCount() > 0;

                // Gives keyboard focus back to the list after a button click.
                list.Focus();
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ManageQuarantine:UpdateButtons", true);
            }
        }

        private void list_ItemClicked(object sender, ClickEventArgs e)
        {
            UpdateButtons();
        }

        #region List
        /// <summary>
        /// Must run after InitializeComponent because it assigns imageList; it hooks the list's
        /// events and adds it to Controls.
        /// </summary>
        private void InitializeList()
        {
            list = new GlacialList
                {
                    AllowColumnResize = true,
                    AllowMultiselect = false,
                    AlternateBackground = System.Drawing.Color.FromArgb(224, 224, 224),
                    AlternatingColors = false,
                    AutoHeight = false,
                    BackColor = System.Drawing.Color.White,
                    BackgroundStretchToFit = true,
                    BorderColor = System.Drawing.Color.Black,
                    BorderStyle = System.Windows.Forms.FlatStyle.Standard,
                    BorderWidth = 0,
                    CheckBoxChecked = AV.Properties.Resources.checkbox_check,
                    CheckBoxUnchecked = AV.Properties.Resources.checkbox_uncheck,
                    CheckBoxUncheckedDisabled = AV.Properties.Resources.checkbox_uncheck,
                    ControlStyle = GLControlStyles.XP,
                    ForeColor = System.Drawing.Color.Black,
                    FullRowSelect = true,
                    GridColor = System.Drawing.Color.FromArgb(240, 240, 240),
                    GridLines = GLGridLines.gridVertical,
                    GridLinesInHeader = false,
                    GridLineStyle = GLGridLineStyles.gridSolid,
                    GridLineWidth = 1F,
                    GridTypes = GLGridTypes.gridNormal,
                    HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238))),
                    Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238))),
                    HeaderHeight = 22,
                    HeaderVisible = true,
                    HeaderWordWrap = false,
                    HotColumnTracking = false,
                    HotItemTracking = true,
                    HotTrackingColor = System.Drawing.Color.SlateGray,
                    HoverEvents = false,
                    HoverTime = 1,
                    ImageColumnAccending = AV.Properties.Resources.triangle2,
                    ImageColumnDescending = AV.Properties.Resources.triangle1,
                    ImageList = imageList,
                    ItemHeight = 24,
                    ItemWordWrap = false,
                    Location = new System.Drawing.Point(35, 320),
                    Name = "list",
                    RadioButton = false,
                    RadioChecked = null,
                    RadioUnchecked = null,
                    RadioUncheckedDisabled = null,
                    Selectable = true,
                    SelectedTextColor = System.Drawing.Color.Black,
                    SelectionColor = System.Drawing.Color.Lavender,
                    ShowBorder = false,
                    ShowFocusRect = false,
                    Size = new System.Drawing.Size(780, 140),
                    SortType = SortTypes.InsertionSort,
                    SuperFlatClickedColor = System.Drawing.Color.LightBlue,
                    SuperFlatHeaderColor = System.Drawing.Color.White,
                    TabIndex = 325,
                    Text = "list",
                    Padding = new Padding(5, 0, 0, 0)
                };

            list.ItemClicked += list_ItemClicked;
            list.DoubleClick += list_DoubleClick;
            list.SelectedIndexChanged += list_SelectedItemsChanged;

            SuspendLayout();

            // Adding List
            Controls.Add(list);

            ResumeLayout();
        }
        #endregion List

        /// <summary>
        /// components holds imageList, which was created with it; child controls in Controls are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbManageTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbManageLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantine = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantineSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantinedRisks = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbChange = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantinedFilesOlder = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnDeleteQ = new TabSettings();
            this.btnRestoreQ = new TabSettings();
            this.btnBack = new TabSettings();
            this.btnSelectAll = new TabSettings();
            this.btnRiskDetails = new TabSettings();
            this.btnMin = new CloseMin();
            this.btnCloseX = new CloseMin();
            this.imageList = new ImageList(this.components);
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
            // lbQuarantine
            // 
            this.lbQuarantine.AutoEllipsis = true;
            this.lbQuarantine.AutoSize = false;
            this.lbQuarantine.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.ForeColor = System.Drawing.Color.White;
            this.lbQuarantine.Location = new System.Drawing.Point(225, 204);
            this.lbQuarantine.Name = "lbQuarantine";
            this.lbQuarantine.Size = new System.Drawing.Size(400, 23);
            this.lbQuarantine.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantine.Text = "Quarantine";
            this.lbQuarantine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbQuarantineSub
            // 
            this.lbQuarantineSub.AutoEllipsis = true;
            this.lbQuarantineSub.AutoSize = false;
            this.lbQuarantineSub.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantineSub.ForeColor = System.Drawing.Color.White;
            this.lbQuarantineSub.Location = new System.Drawing.Point(84, 235);
            this.lbQuarantineSub.Name = "lbQuarantineSub";
            this.lbQuarantineSub.Size = new System.Drawing.Size(683, 60);
            this.lbQuarantineSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantineSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantineSub.Text = "The Quarantine screen displays all risks quarantined by {0}. You can review indiv" +
    "idual risk details, restore risks from Quarantine, or deleted quarantined risks " +
    "from your computer";
            this.lbQuarantineSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbQuarantinedRisks
            // 
            this.lbQuarantinedRisks.AutoEllipsis = true;
            this.lbQuarantinedRisks.AutoSize = false;
            this.lbQuarantinedRisks.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantinedRisks.ForeColor = System.Drawing.Color.White;
            this.lbQuarantinedRisks.Location = new System.Drawing.Point(35, 298);
            this.lbQuarantinedRisks.Name = "lbQuarantinedRisks";
            this.lbQuarantinedRisks.Size = new System.Drawing.Size(220, 20);
            this.lbQuarantinedRisks.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantinedRisks.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantinedRisks.Text = "Quarantined risks:";
            this.lbQuarantinedRisks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lbQuarantinedFilesOlder
            // 
            this.lbQuarantinedFilesOlder.AutoEllipsis = true;
            this.lbQuarantinedFilesOlder.AutoSize = false;
            this.lbQuarantinedFilesOlder.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantinedFilesOlder.ForeColor = System.Drawing.Color.White;
            this.lbQuarantinedFilesOlder.Location = new System.Drawing.Point(255, 298);
            this.lbQuarantinedFilesOlder.Name = "lbQuarantinedFilesOlder";
            this.lbQuarantinedFilesOlder.Size = new System.Drawing.Size(400, 18);
            this.lbQuarantinedFilesOlder.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantinedFilesOlder.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantinedFilesOlder.Text = "Delete quarantined risks older than {0} days";
            this.lbQuarantinedFilesOlder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = AV.Properties.Resources.Manage_Quarantine_active;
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
            // btnDeleteQ
            // 
            this.btnDeleteQ.ColorText = System.Drawing.Color.White;
            this.btnDeleteQ.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDeleteQ.Enabled = false;
            this.btnDeleteQ.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDeleteQ.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnDeleteQ.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDeleteQ.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDeleteQ.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDeleteQ.Location = new System.Drawing.Point(515, 470);
            this.btnDeleteQ.Name = "btnDeleteQ";
            this.btnDeleteQ.Size = new System.Drawing.Size(170, 25);
            this.btnDeleteQ.TabIndex = 228;
            this.btnDeleteQ.BtnClick += new System.EventHandler(this.btnDeleteQ_BtnClick);
            // 
            // btnRestoreQ
            // 
            this.btnRestoreQ.ColorText = System.Drawing.Color.White;
            this.btnRestoreQ.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnRestoreQ.Enabled = false;
            this.btnRestoreQ.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRestoreQ.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnRestoreQ.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnRestoreQ.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnRestoreQ.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnRestoreQ.Location = new System.Drawing.Point(315, 470);
            this.btnRestoreQ.Name = "btnRestoreQ";
            this.btnRestoreQ.Size = new System.Drawing.Size(170, 25);
            this.btnRestoreQ.TabIndex = 227;
            this.btnRestoreQ.BtnClick += new System.EventHandler(this.btnRestoreQ_BtnClick);
            // 
            // btnBack
            // 
            this.btnBack.ColorText = System.Drawing.Color.White;
            this.btnBack.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnBack.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBack.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnBack.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnBack.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnBack.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnBack.Location = new System.Drawing.Point(715, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 25);
            this.btnBack.TabIndex = 226;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.ColorText = System.Drawing.Color.White;
            this.btnSelectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSelectAll.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnSelectAll.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnSelectAll.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnSelectAll.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnSelectAll.Location = new System.Drawing.Point(35, 470);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 25);
            this.btnSelectAll.TabIndex = 225;
            this.btnSelectAll.BtnClick += new System.EventHandler(this.btnSelectAll_BtnClick);
            // 
            // btnRiskDetails
            // 
            this.btnRiskDetails.ColorText = System.Drawing.Color.White;
            this.btnRiskDetails.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnRiskDetails.Enabled = false;
            this.btnRiskDetails.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRiskDetails.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnRiskDetails.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnRiskDetails.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnRiskDetails.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnRiskDetails.Location = new System.Drawing.Point(175, 470);
            this.btnRiskDetails.Name = "btnRiskDetails";
            this.btnRiskDetails.Size = new System.Drawing.Size(100, 25);
            this.btnRiskDetails.TabIndex = 224;
            this.btnRiskDetails.BtnClick += new System.EventHandler(this.btnRiskDetails_BtnClick);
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
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(100, 11);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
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
            // ManageQuarantine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnDeleteQ);
            this.Controls.Add(this.btnRestoreQ);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnRiskDetails);
            this.Controls.Add(this.lbChange);
            this.Controls.Add(this.lbQuarantinedFilesOlder);
            this.Controls.Add(this.lbQuarantinedRisks);
            this.Controls.Add(this.lbQuarantineSub);
            this.Controls.Add(this.lbQuarantine);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ManageQuarantine";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManageQuarantine_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container passed to the ImageList constructor so that Dispose releases it.
        /// </summary>
        private IContainer components;
        private Buttons.CloseMin btnCloseX;
        private Buttons.CloseMin btnMin;
        private KryptonWrapLabel lbManageTitle;
        private KryptonWrapLabel lbManageLongText;
        private KryptonWrapLabel lbQuarantine;
        private KryptonWrapLabel lbQuarantineSub;
        private KryptonWrapLabel lbQuarantinedRisks;
        private KryptonWrapLabel lbChange;
        private KryptonWrapLabel lbQuarantinedFilesOlder;
        private TabSettings btnRiskDetails;
        private TabSettings btnSelectAll;
        private TabSettings btnBack;
        private TabSettings btnRestoreQ;
        private TabSettings btnDeleteQ;
        private System.Windows.Forms.PictureBox pictureBox1;
        public KryptonWrapLabel lbHelp;
        /// <summary>
        /// Holds the five risk-level images, 100 by 11 pixels at 32-bit depth, indexed by risk
        /// level minus one.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;
    }
}
