/*
 * Lists browsing-history and temp-file categories that have something to clean, then deletes the
 * checked ones. UpdateGui builds one checked row per scanner, with the scanner kept in the row's
 * Tag. It scans the rows on a thread-pool delegate while a wait popup dims the owner form, and
 * adds only rows whose scanner reported items. The Clear button passes the checked rows' scanners
 * to the shared bgClean worker, which calls Delete on each; when it succeeds, the checked rows are
 * removed. Scanner events show each file path in lbOperation through Invoke, and UpdateButtons
 * keeps the buttons in step with the checked count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Microsoft.Win32;
using AV.Translation;
using AV.Buttons;
using AV.Events;
using AV.ListView;
using AV.History;
using Application = System.Windows.Forms.Application;
using Logger = Helper.Logger;
using Bo;

namespace AV
{
    public class ToolsHistory : UserControl
    {
        /// <summary>
        /// Reused across refreshes; a new popup is built only when none exists yet or the previous
        /// one has been disposed.
        /// </summary>
        private popPleaseWait _wait;
        
        public ToolsHistory()
        {
            InitializeComponent();
            // Must run before the Columns.Add calls below, because the list is created here and
            // not in InitializeComponent.
            InitializeList();
            lbSystemTools.Text = Strings.Tools_lbSystemTools; 
            lbSystemToolsLongText.Text = Strings.Tools_lbSystemToolsLongText;  
            lbHistoryCleaner.Text = Strings.Tools_lbHistoryCleaner; 
            lbClearSearch.Text = Strings.ToolsHistory_Clear_search_and_browse_hist; 
            kryptonWrapLabel1.Text = Strings.ToolsHistory_InitializeComponent_History_items_that_can_be_cleaned;
         
            btnSelectAll.Text = Strings.SelectAll;
            btnUnselectAll.Text = Strings.btnUnselectAll;
            btnClearHistory.Text = Strings.btnClearHistory;
            btnBack.Text = Strings.Back;
            

            lbHelp.Text = Strings.btnHelp;
            // Widths scale with the DPI ratio and the cast truncates: at 1.25 the columns become
            // 312 and 642 pixels (from 312.5 and 642.5).
            list.Columns.Add(Strings.ToolsHistory_InitializeComponent_Name, (int) (250*BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsHistory_InitializeComponent_Description, (int) (514*BaseForm.DpiRatio));
            list.Columns[0].CheckBoxes = true;
            SetSkin();
         
        }

        private void SetSkin()
        {
            lbSystemTools.StateCommon.TextColor = Skin.LinksTextColor;
            lbSystemToolsLongText.StateCommon.TextColor = lbHistoryCleaner.StateCommon.TextColor = lbClearSearch.StateCommon.TextColor = kryptonWrapLabel1.StateCommon.TextColor = lbOperation.StateCommon.TextColor = lbHelp.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        #region History
        /// <summary>
        /// While a clean is running, this returns after only disabling Clear, and leaves the rows
        /// as they are; the button is re-enabled by UpdateButtons in bgClean_RunWorkerCompleted.
        /// </summary>
        public void UpdateGui()
        {
            btnClearHistory.Enabled = false;
            if (bgClean.IsBusy)
            {
                return;
            }
            list.Items.Clear();
            lbOperation.Text = string.Empty;
            btnBack.Enabled = false;

            // Fresh scanners are built on every refresh and all share bgClean, so old scanners and
            // their event subscriptions are not reused.
            var cookies = new History.ExplorerCookies(bgClean);
            var explorerMru = new History.ExplorerMru(bgClean);
            var fntCache = new History.FontsCache(bgClean);
            var ieCache = new History.IeCache(bgClean);
            var recent = new History.Recent(bgClean);
            var rdsCache = new History.RemoteDesktopCache(bgClean);
            var search = new History.SearchHistory(bgClean);
            var run = new History.StartRun(bgClean);
            var winTemp = new History.WinTempFiles(bgClean);
            var appTemp = new History.AppTempFiles(bgClean);

            // Each row starts checked and carries its scanner in Tag; FillListAsync and
            // btnClearHistory_BtnClick cast Tag back to ScannerBase.
            var item1 = new ListView.GLItem(Strings.TxtCookies);
            item1.SetChecked(true);
            item1.Tag = cookies;
            item1.SubItems.Add(Strings.TxtDeleteIeCookies);

            var item2 = new ListView.GLItem(Strings.TxtExplorerMRU);
            item2.SetChecked(true);
            item2.Tag = explorerMru;
            item2.SubItems.Add(Strings.TxtClearsMostRecent);

            var item3 = new ListView.GLItem(Strings.TxtFontCache);
            item3.SetChecked(true);
            item3.Tag = fntCache;
            item3.SubItems.Add(Strings.TxtRemovesFontCache);

            var item4 = new ListView.GLItem(Strings.TxtInternetCache);
            item4.SetChecked(true);
            item4.Tag = ieCache;
            item4.SubItems.Add(Strings.TxtRemoveIeCache);

            var item5 = new ListView.GLItem(Strings.TxtRecentFiles);
            item5.SetChecked(true);
            item5.Tag = recent;
            item5.SubItems.Add(Strings.TxtRemoveRecentCache);

            var item6 = new ListView.GLItem(Strings.TxtRemoteDesktopCache);
            item6.SetChecked(true);
            item6.Tag = rdsCache;
            item6.SubItems.Add(Strings.TxtClearRemoteCache);

            var item7 = new ListView.GLItem(Strings.TxtSearch);
            item7.SetChecked(true);
            item7.Tag = search;
            item7.SubItems.Add(Strings.TxtClearWindowsSearch);

            var item8 = new ListView.GLItem(Strings.TxtStartRun);
            item8.SetChecked(true);
            item8.Tag = run;
            item8.SubItems.Add(Strings.TxtClearsRun);

            var item9 = new ListView.GLItem(Strings.TxtWinTemp);
            item9.SetChecked(true);
            item9.Tag = winTemp;
            item9.SubItems.Add(Strings.TxtRemovesWinTemp);

            var item10 = new ListView.GLItem(Strings.TxtAppTemp);
            item10.SetChecked(true);
            item10.Tag = appTemp;
            item10.SubItems.Add(Strings.TxtRemoveAppTemp);

            // The array order is both the scan order and the order in which rows appear in the
            // list.
            var historyItems = new[] { item1, item2, item3, item4, item5, item6, item7, item8, item9, item10 };

            // Both events of every scanner go to handlers that only display the reported path.
            cookies.ItemFound += OnItemFound;
            cookies.ItemDeleted += OnItemDeleted;

            explorerMru.ItemFound += OnItemFound;
            explorerMru.ItemDeleted += OnItemDeleted;

            fntCache.ItemFound += OnItemFound;
            fntCache.ItemDeleted += OnItemDeleted;

            ieCache.ItemFound += OnItemFound;
            ieCache.ItemDeleted += OnItemDeleted;

            recent.ItemFound += OnItemFound;
            recent.ItemDeleted += OnItemDeleted;

            rdsCache.ItemFound += OnItemFound;
            rdsCache.ItemDeleted += OnItemDeleted;

            search.ItemFound += OnItemFound;
            search.ItemDeleted += OnItemDeleted;

            run.ItemFound += OnItemFound;
            run.ItemDeleted += OnItemDeleted;

            winTemp.ItemFound += OnItemFound;
            winTemp.ItemDeleted += OnItemDeleted;

            appTemp.ItemFound += OnItemFound;
            appTemp.ItemDeleted += OnItemDeleted;
            // The list was emptied above, so the count is 0 of 0 here and Clear, Select All and
            // Unselect All all end up disabled until FillListAsync finishes.
            UpdateButtons();
            //Async invoke populating list
            Action<ListView.GLItem[]> invoker = FillListAsync;
            // Delegate BeginInvoke runs FillListAsync on a thread-pool thread; the delegate is
            // passed as state so OnOperationCompleted can call EndInvoke on it.
            invoker.BeginInvoke(historyItems, OnOperationCompleted, invoker);
            // The popup is shown after the scan starts, but OnOperationCompleted closes it through
            // a blocking Invoke that the UI thread only serves after UpdateGui returns, so the
            // close comes after this Show.
            BaseFrm.DimAll();
            if (_wait == null || _wait.IsDisposed)
            {
                _wait = new popPleaseWait(Strings.ManageHistory_bgScanHistory_DoWork_Parsing_history__please_wait___,this.BaseFrm);
            }
            _wait.Show();
        }

       
        /// <summary>
        /// Runs on the thread-pool thread once FillListAsync has returned or thrown.
        /// </summary>
        private void OnOperationCompleted(IAsyncResult ar)
        {
            // Invoke waits until the popup is closed and the form is undimmed on the UI thread.
            this.Invoke((Action)(() =>
            {
                _wait.Close();
                BaseFrm.UnDimAll();

            }));
            try
            {
                ((Action<ListView.GLItem[]>)ar.AsyncState).EndInvoke(ar);
            }
            catch (Exception)
            {
                // The rows found before the failing scanner stay listed and the page stays usable.
            }
        }

        /// <summary>
        /// Runs off the UI thread, so every control access is marshalled with Invoke; scanners run
        /// one after another in array order.
        /// </summary>
        private void FillListAsync(ListView.GLItem[] items)
        {
            try
            {
                ScannerBase scanner;
                this.Invoke((Action)(() =>
                {
                    this.Cursor = Cursors.WaitCursor;
                }));
                foreach (var item in items)
                {
                    scanner = (ScannerBase)item.Tag;
                    // A row is added only when GetItems returns true and the scanner holds at
                    // least one item; otherwise the category is left out of the list.
                    if (scanner.GetItems()) //Extracts items from scanner
                    {
                        if (scanner.Count > 0) //If scanner has valid items to show
                        {
                            // The row is passed as the Invoke argument so the UI thread adds that
                            // exact item.
                            this.Invoke(new Action<ListView.GLItem>((itm) =>
                            {
                                list.Items.Add(itm);

                            }), item);
                        }
                    }
                }
            }
            finally
            {
                // In finally so that the cursor and buttons are restored even when a scanner
                // throws. Select All is left as UpdateButtons set it, since every added row starts
                // checked.
                this.Invoke((Action)(() =>
                {
                    this.Cursor = Cursors.Default;
                    if (list.CheckedItemsCount() > 0)
                        btnClearHistory.Enabled = true;
                    if (this.list.Items.Count > 0)
                        btnUnselectAll.Enabled = true;
                    btnBack.Enabled = true;

                }));
            }
        }

        /// <summary>
        /// Invoke blocks the raising thread until lbOperation shows the path; OnItemFound below
        /// does the same.
        /// </summary>
        private void OnItemDeleted(string filepath, ScannerBase scanner)
        {
            this.Invoke(new ShowOperation(OnShowOperation), new object[] { filepath });
        }

        /// <summary>
        /// Delegate used to marshal a status string onto the UI thread.
        /// </summary>
        private delegate void ShowOperation(string operation);
        private void OnShowOperation(string operation)
        {
            lbOperation.Text = operation;
        }

        private void OnItemFound(string filepath, ScannerBase scanner)
        {
            this.Invoke(new ShowOperation(OnShowOperation), new object[] { filepath });
        }
        #endregion

        /// <summary>
        /// Moves the shared header controls onto this page; in WinForms, adding a control to a new
        /// parent takes it off its old one. lbScan is hidden on this page.
        /// </summary>
        public ToolsHistory(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
            : this()
        {
            this.Controls.Add(lbOverview);
            this.Controls.Add(lbScan);
            this.Controls.Add(lbManage);
            this.Controls.Add(lbTools);
            this.Controls.Add(lbVer);
            this.Controls.Add(lbDotCom);
            this.Controls.Add(lbSettings);
            this.Controls.Add(pbSettings);
            this.Controls.Add(kbBorder1);
            this.Controls.Add(kbBorder2);
            lbScan.Visible = false;
        }
        /// <summary>
        /// Write-only from outside; it must be set before UpdateGui or any navigation handler runs,
        /// since they all call into it.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }  
        #region event handlers
       private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }
       private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

       private void ToolsHistory_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

       private void btnBack_BtnClick(object sender, EventArgs e)
       {
           BaseFrm.ShowPage(Page.Tools);
       }

        private void btnClearHistory_BtnClick(object sender, EventArgs e)
        {
            // In trial mode after expiry, nothing is cleaned and the owner form shows its expired
            // notice instead.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            // Collects the scanner of every checked row; every row's Tag was set to a scanner in
            // UpdateGui.
            var toBeCleaned = new List<ScannerBase>();
            foreach (ListView.GLItem item in list.Items)
            {
                if (item.IsChecked())
                {
                    toBeCleaned.Add(item.Tag as ScannerBase);
                }
            }
            //Enable / Disable GUI
            list.Enabled = false;
            btnBack.Enabled = false;
            btnSelectAll.Enabled = false;
            btnUnselectAll.Enabled = false;
            // Every control is locked before the worker starts, so a second click cannot call
            // RunWorkerAsync on the busy worker, which would throw InvalidOperationException;
            // locking also keeps the checked set fixed.
            btnClearHistory.Enabled = false;
            //Start background worker
            bgClean.RunWorkerAsync(toBeCleaned);
        }

        /// <summary>
        /// Runs on the worker thread; an exception from any Delete ends the loop and reaches
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgClean_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke waits for the scanning image; the BeginInvoke below queues the cleaning image
            // without waiting, so the scanning image is shown only briefly.
            this.Invoke(new ChangePicture(OnChangePicture), new object[] { Properties.Resources.Tools_scanning});
            var toBeCleaned = e.Argument as List<ScannerBase>;
            //Change displayed picture
            this.BeginInvoke(new ChangePicture(OnChangePicture), new object[] { Properties.Resources.cleanning });

            foreach (var scanner in toBeCleaned)
            {
                scanner.Delete();
            }
        }

        private delegate void ChangePicture(Image img);
        private void OnChangePicture(Image img)
        {
            pbOperation.Image = img;
        }

        /// <summary>
        /// Runs on the UI thread. Since the list was locked during cleaning, the checked rows are
        /// exactly the ones just cleaned, unless the worker failed.
        /// </summary>
        private void bgClean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The idle image returns whatever the outcome.
            pbOperation.Image = Properties.Resources.Tools_History_Cleaner_active;
            // On failure the exception message replaces the success text.
            lbOperation.Text = e.Error == null ? Strings.ToolsHistory_Your_history_has_been_cleaned : e.Error.Message;
            //Enable / Disable GUI
            list.Enabled = true;
            btnBack.Enabled = true;
            btnSelectAll.Enabled = true;
            btnUnselectAll.Enabled = true;
            //Remove items
            if (e.Error == null)
            {
                // Rows are removed only on success; after an error they stay checked so the user
                // can retry.
                foreach (var checkedItem in list.CheckedItems())
                {
                    list.Items.Remove(checkedItem);
                }
            }
            // Example: with 10 rows, 7 checked and cleaned, 3 unchecked rows remain, so Clear and
            // Unselect All are disabled and Select All is enabled (0 < 3).
            UpdateButtons();
        }

        private void btnUnselectAll_BtnClick(object sender, EventArgs e)
        {
            SelectUnselectAll(false);
        }

        private void btnSelectAll_BtnClick(object sender, EventArgs e)
        {
            SelectUnselectAll(true);
        }

        /// <summary>
        /// Sets every row to the requested state and calls UpdateButtons only if at least one row
        /// actually changed; selecting all when all are already checked changes nothing.
        /// </summary>
        private void SelectUnselectAll(bool select)
        {
            bool needsUpdate = false;
            foreach (ListView.GLItem item in list.Items)
            {
                if (item.IsChecked() != select)
                {
                    needsUpdate = true;
                }
                item.SetChecked(select);
            }
            if (needsUpdate)
            {
                UpdateButtons();
            }
        }
        
        
        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }
        #endregion

        /// <summary>
        /// Recomputes the button states on each mouse press in the list, which is the only way a
        /// single row's check is changed here.
        /// </summary>
        private void list_MouseDown(object sender, MouseEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Example: 4 rows with 2 checked enable all three buttons; with all 4 checked, Select All
        /// is disabled; with 0 checked, only Select All stays enabled.
        /// </summary>
        private void UpdateButtons()
        {
            int count = list.CheckedItemsCount();
            btnClearHistory.Enabled = count > 0;
            btnSelectAll.Enabled = count < list.Items.Count;
            btnUnselectAll.Enabled = count > 0;
        }
       
      
        #region GLIST Definition
        /// <summary>
        /// Builds the list in code and adds it to this control; UpdateGui fills it and
        /// UpdateButtons reads its checked count.
        /// </summary>
        private void InitializeList()
        {
            this.list = new ListView.GlacialList();

            //
            // list
            //
            this.list.AllowColumnResize = true;
            this.list.AllowMultiselect = false;
            this.list.AlternateBackground = Color.FromArgb(224, 224, 224);
            this.list.AlternatingColors = false;
            this.list.AutoHeight = false;
            this.list.BackColor = Color.White;
            this.list.BackgroundStretchToFit = true;
            this.list.BorderColor = Color.Black;
            this.list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            this.list.BorderWidth = 0;
            this.list.CheckBoxChecked = Properties.Resources.checkbox_check;
            this.list.CheckBoxUnchecked = Properties.Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = Properties.Resources.checkbox_uncheck;
            this.list.ControlStyle = ListView.GLControlStyles.XP;
            this.list.ForeColor = Color.Black;
            this.list.FullRowSelect = true;
            this.list.GridColor = Color.FromArgb(240, 240, 240);
            this.list.GridLines = ListView.GLGridLines.gridVertical;
            this.list.GridLinesInHeader = false;
            this.list.GridLineStyle = ListView.GLGridLineStyles.gridSolid;
            this.list.GridLineWidth = 1F;
            this.list.GridTypes = ListView.GLGridTypes.gridNormal;
            this.list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.HeaderHeight = 22;
            this.list.HeaderVisible = true;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = true;
            this.list.HotTrackingColor = Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = Properties.Resources.triangle2;
            this.list.ImageColumnDescending = Properties.Resources.triangle1;
            this.list.ImageList = null;
            this.list.ItemHeight = 24;
            this.list.ItemWordWrap = false;
            this.list.Location = new System.Drawing.Point(35, 322);
            this.list.Name = "list";
            this.list.RadioButton = false;
            this.list.RadioChecked = null;
            this.list.RadioUnchecked = null;
            this.list.RadioUncheckedDisabled = null;
            this.list.Selectable = false;
            this.list.SelectedTextColor = System.Drawing.Color.Black;
            this.list.SelectionColor = System.Drawing.Color.Lavender;
            this.list.ShowBorder = false;
            this.list.ShowFocusRect = false;
            this.list.Size = new System.Drawing.Size(780, 142);
            this.list.SortType = ListView.SortTypes.InsertionSort;
            this.list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            this.list.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";
            this.list.Padding = new Padding(5,0,0,0);
            // Wires the handler that keeps the buttons in step with the checks.
            this.list.MouseDown += this.list_MouseDown;

            // Layout is suspended around the Add so the list is placed in one layout pass.
            this.SuspendLayout();

            this.Controls.Add(this.list);

            this.ResumeLayout();

        }



        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Base Control.Dispose also disposes child controls, including the list added in
            // InitializeList.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        private System.ComponentModel.IContainer components;
        private Buttons.CloseMin btnCloseX;
        private Buttons.CloseMin btnMin;
        private KryptonWrapLabel lbSystemToolsLongText;
        private KryptonWrapLabel lbSystemTools;
        private KryptonWrapLabel lbHistoryCleaner;
        private KryptonWrapLabel lbClearSearch;
        private KryptonWrapLabel kryptonWrapLabel1;
        private TabSettings btnSelectAll;
        private TabSettings btnUnselectAll;
        private TabSettings btnClearHistory;
        private TabSettings btnBack;
        /// <summary>
        /// Shared with every scanner built in UpdateGui; its IsBusy flag also blocks a refresh
        /// during cleaning.
        /// </summary>
        private BackgroundWorker bgClean;
        private PictureBox pbOperation;
        /// <summary>
        /// Shows the last path reported by a scanner event, then the final result or error message.
        /// </summary>
        private KryptonWrapLabel lbOperation;
        /// <summary>
        /// Created by InitializeList, not by InitializeComponent.
        /// </summary>
        private ListView.GlacialList list;
        public KryptonWrapLabel lbHelp;

        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        public PictureBox pbPhone;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSystemToolsLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSystemTools = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistoryCleaner = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbClearSearch = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bgClean = new System.ComponentModel.BackgroundWorker();
            this.pbOperation = new System.Windows.Forms.PictureBox();
            this.lbOperation = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnBack = new AV.Buttons.TabSettings();
            this.btnClearHistory = new AV.Buttons.TabSettings();
            this.btnUnselectAll = new AV.Buttons.TabSettings();
            this.btnSelectAll = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbOperation)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSystemToolsLongText
            // 
            this.lbSystemToolsLongText.AutoEllipsis = true;
            this.lbSystemToolsLongText.AutoSize = false;
            this.lbSystemToolsLongText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.ForeColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Location = new System.Drawing.Point(0, 114);
            this.lbSystemToolsLongText.Name = "lbSystemToolsLongText";
            this.lbSystemToolsLongText.Size = new System.Drawing.Size(850, 36);
            this.lbSystemToolsLongText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Text = "System Tools provide you abillity to view and rearrange computer settings ";
            this.lbSystemToolsLongText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSystemTools
            // 
            this.lbSystemTools.AutoEllipsis = true;
            this.lbSystemTools.AutoSize = false;
            this.lbSystemTools.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Location = new System.Drawing.Point(125, 80);
            this.lbSystemTools.Name = "lbSystemTools";
            this.lbSystemTools.Size = new System.Drawing.Size(600, 24);
            this.lbSystemTools.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Text = "SYSTEM TOOLS";
            this.lbSystemTools.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHistoryCleaner
            // 
            this.lbHistoryCleaner.AutoEllipsis = true;
            this.lbHistoryCleaner.AutoSize = false;
            this.lbHistoryCleaner.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleaner.ForeColor = System.Drawing.Color.White;
            this.lbHistoryCleaner.Location = new System.Drawing.Point(225, 206);
            this.lbHistoryCleaner.Name = "lbHistoryCleaner";
            this.lbHistoryCleaner.Size = new System.Drawing.Size(400, 23); 
            this.lbHistoryCleaner.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleaner.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistoryCleaner.Text = "History Cleaner";
            this.lbHistoryCleaner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbClearSearch
            // 
            this.lbClearSearch.AutoEllipsis = true;
            this.lbClearSearch.AutoSize = false;
            this.lbClearSearch.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbClearSearch.ForeColor = System.Drawing.Color.White;
            this.lbClearSearch.Location = new System.Drawing.Point(0, 234);
            this.lbClearSearch.Name = "lbClearSearch";
            this.lbClearSearch.Size = new System.Drawing.Size(850, 60);
            this.lbClearSearch.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbClearSearch.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbClearSearch.Text = "Clear search and browse histories and temporary files stored by different progra" +
    "ms on your computer";
            this.lbClearSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(35, 300);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(500, 20); 
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Text = "History items that can be cleaned";
            this.kryptonWrapLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bgClean
            // 
            this.bgClean.WorkerSupportsCancellation = true;
            this.bgClean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgClean_DoWork);
            this.bgClean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgClean_RunWorkerCompleted);
            // 
            // pbOperation
            // 
            this.pbOperation.BackColor = System.Drawing.Color.Transparent;
            this.pbOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbOperation.Image = global::AV.Properties.Resources.Tools_History_Cleaner_active;
            this.pbOperation.Location = new System.Drawing.Point(405, 160);
            this.pbOperation.Name = "pbOperation";
            this.pbOperation.Size = new System.Drawing.Size(40, 40);
            this.pbOperation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOperation.TabIndex = 293;
            this.pbOperation.TabStop = false;
            // 
            // lbOperation
            // 
            this.lbOperation.AutoEllipsis = true;
            this.lbOperation.AutoSize = false;
            this.lbOperation.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperation.ForeColor = System.Drawing.Color.White;
            this.lbOperation.Location = new System.Drawing.Point(0, 270);
            this.lbOperation.Name = "lbOperation";
            this.lbOperation.Size = new System.Drawing.Size(850, 20);
            this.lbOperation.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOperation.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbOperation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.btnBack.TabIndex = 285;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.ColorText = System.Drawing.Color.White;
            this.btnClearHistory.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnClearHistory.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClearHistory.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnClearHistory.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnClearHistory.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnClearHistory.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnClearHistory.Location = new System.Drawing.Point(315, 470);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(100, 25);
            this.btnClearHistory.TabIndex = 284;
            this.btnClearHistory.BtnClick += new System.EventHandler(this.btnClearHistory_BtnClick);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.ColorText = System.Drawing.Color.White;
            this.btnUnselectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnUnselectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnUnselectAll.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnUnselectAll.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnUnselectAll.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnUnselectAll.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnUnselectAll.Location = new System.Drawing.Point(175, 470);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(100, 25);
            this.btnUnselectAll.TabIndex = 283;
            this.btnUnselectAll.BtnClick += new System.EventHandler(this.btnUnselectAll_BtnClick);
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
            this.btnSelectAll.TabIndex = 282;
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
            // ToolsHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbOperation);
            this.Controls.Add(this.pbOperation);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnClearHistory);
            this.Controls.Add(this.btnUnselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbClearSearch);
            this.Controls.Add(this.lbHistoryCleaner);
            this.Controls.Add(this.lbSystemToolsLongText);
            this.Controls.Add(this.lbSystemTools);
            this.DoubleBuffered = true;
            this.Name = "ToolsHistory";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolsHistory_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbOperation)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
