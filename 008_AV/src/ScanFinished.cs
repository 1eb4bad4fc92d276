/*
 * Shows the results page after a scan: scan details, summary counts and a list with one row per
 * entry in Global.Proxy.FoundIssues, where the user picks a clean action for the checked rows and
 * starts cleaning. The host form calls UpdateGui(false) after a scan, which fills the labels and
 * rebuilds the list through RefreshList. Clean now opens a modal popCleaning. UpdateListAfterClean
 * writes each row's clean result and ends that dialog, and bnClean_BtnClick then redraws the page
 * through UpdateGui(true). The rows and FoundIssues share the FileStatusData objects through each
 * row's Tag, so action and checkbox changes made here are written into that shared data.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AV.Buttons;
using Helper;
using System.Linq;
using Setup;
using AV.ListView;
using AV.Translation;
using Global = Helper.Global;
using ComponentFactory.Krypton.Toolkit;
using AvSrvEngine;
using Microsoft.Win32;

#endregion

namespace AV
{
    public class ScanFinished : UserControl
    {
        #region Fields

        /// <summary>
        /// Built in code by InitializeList rather than in InitializeComponent, and must exist
        /// before the constructor adds its columns.
        /// </summary>
        private GlacialList list;
        /// <summary>
        /// Created on the first clean and reused until it is disposed; UpdateListAfterClean closes
        /// it through DialogResult.
        /// </summary>
        popCleaning _popCleaning;

        private System.ComponentModel.IContainer components;
        private AV.Buttons.CloseMin btnMin;
        private AV.Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbCleanResults;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubtitle;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTimeStarted;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanType;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDuration;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFilesScanned;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTracesDetectedFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisksCleaned;
        private AV.Buttons.TabSettings btnDone;
        private AV.Buttons.TabSettings btnRiskDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTracesFilesStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFilesScannedStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanCleanSummary;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanTypeStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDurationStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisksCleanedStr;
        private AV.Buttons.TabSettings bnSelectAll;
        private AV.Buttons.TabSettings bnClean;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAction;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton cActionDrop;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDef;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDefVerStr;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        private System.Windows.Forms.ImageList imageList;
        private TransparentTablePanel tableLayoutPanel1;
        private TransparentTablePanel transparentTablePanel1;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;

        #endregion

        /// <summary>
        /// True only while bnClean_BtnClick waits on the cleaning dialog.
        /// </summary>
        public bool IsCleaning { get; set; }

        /// <summary>
        /// Set to true when UpdateGui fills the page and back to false when the user leaves it
        /// through Done.
        /// </summary>
        public bool ShowResults { get; set; }

        /// <summary>
        /// Order matters here: InitializeComponent creates imageList, the five images must be in it
        /// before InitializeList gives it to the list, and the list must exist before its columns
        /// are added.
        /// </summary>
        public ScanFinished()
        {
            InitializeComponent();

            // The keys "0" to "4" match the index RefreshList computes as risk level minus one, so
            // risk level 1 takes index 0 and draws level5, the same image GetLevelImage(1)
            // returns.
            imageList.Images.Add("0", Properties.Resources.level5);
            imageList.Images.Add("1", Properties.Resources.level4);
            imageList.Images.Add("2", Properties.Resources.level3);
            imageList.Images.Add("3", Properties.Resources.level2);
            imageList.Images.Add("4", Properties.Resources.level1);

            InitializeList();

            // scan and clean summary
            lbSubtitle.Text = string.Format("{0} {1} {2}", Strings.ScanFinished_lbSubtitle, Environment.NewLine, Strings.ScanFinished_lbSubtitle2);
            lbScanType.Text = string.Format("{0}{1}", Strings.Scan_type, ":");
            lbDuration.Text = string.Format("{0}{1}", Strings.ManageHistory_ManageHistory_Duration, ":");
            lbFilesScanned.Text = Strings.ScanFinished_lbFilesScanned;
            lbDef.Text = string.Format("{0}{1}", Strings.ManageHistory_ManageHistory_Definition_version, ":");

            // summary
            lbRisksCleaned.Text = string.Format("{0}{1}", Strings.ManageHistory_ManageHistory_Risks_cleaned, ":");
            lbTracesDetectedFiles.Text = Strings.TxtIssuesFound;

            lbScanDetails.Text = Strings.ScanReport_lbReviewScanDetails;
            lbScanCleanSummary.Text = Strings.ScanFinished_ScanFinished_Scan_and_clean_summary;
            btnDone.Text = Strings.Done;
            btnRiskDetails.Text = Strings.btnRiskDetails;

            // details
            lbScanDetails.Text = Strings.ScanFinished_ScanFinished_Scan_details;
            lbScanCleanSummary.Text = Strings.ScanFinished_ScanFinished_Scan_and_clean_summary;
            lbHelp.Text = Strings.btnHelp;

            // action
            lbAction.Text = Strings.ScanFinished_ScanFinished_Action_to_take_for_selected_items;

            // Widths are design pixels scaled by the host DPI ratio and truncated by the int cast;
            // at a ratio of 1.25 the first column gets 94 * 1.25 = 117.5, which becomes 117.
            list.Columns.Add(Strings.Action_To_Take, (int)(94 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Risk_name, (int)(140 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Risk_category, (int)(102 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Risk_level, (int)(112 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(220 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.ScanFinished_List_Cleaning_result, (int)(96 * BaseForm.DpiRatio));
            // Only the first column, which holds the action text, carries the row checkboxes that
            // ChangeCleanAction and Clean now work on.
            list.Columns[0].CheckBoxes = true;
            cActionDrop.Enabled = false;
            bnSelectAll.Text = Strings.SelectAll;
            bnClean.Text = Strings.ScanFinished_Clean_now;
            // The drop button starts on the first menu item, so its text must be one that
            // GetActionCode recognises.
            cActionDrop.Text = (contextMenu.Items[0] as ToolStripMenuItem).Text;
            SetSkin();
        }

        /// <summary>
        /// Applies skin colours and sizes the action menu and its four items by the DPI ratio, 168
        /// by 22 design pixels per item.
        /// </summary>
        private void SetSkin()
        {
            lbCleanResults.StateCommon.TextColor = Skin.LinksTextColor;
            contextMenu.Size = new Size((int)(BaseForm.DpiRatio * 168), (int)(BaseForm.DpiRatio * 94));
            toolStripMenuItem1.Size = toolStripMenuItem2.Size = toolStripMenuItem4.Size = toolStripMenuItem5.Size = new Size((int)(BaseForm.DpiRatio * 168), (int)(BaseForm.DpiRatio * 22));
            lbSubtitle.StateCommon.TextColor = lbScanDetails.StateCommon.TextColor =
            lbTimeStarted.StateCommon.TextColor = lbScanType.StateCommon.TextColor =
            lbDuration.StateCommon.TextColor = lbFilesScanned.StateCommon.TextColor =
            lbTracesDetectedFiles.StateCommon.TextColor = lbRisksCleaned.StateCommon.TextColor =
            lbTracesFilesStr.StateCommon.TextColor = lbFilesScannedStr.StateCommon.TextColor =
            lbScanCleanSummary.StateCommon.TextColor = lbScanTypeStr.StateCommon.TextColor =
            lbDurationStr.StateCommon.TextColor = lbRisksCleanedStr.StateCommon.TextColor =
            lbAction.StateCommon.TextColor = lbPhone.StateCommon.TextColor =
            lbHelp.StateCommon.TextColor = lbDef.StateCommon.TextColor = lbDefVerStr.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        #region Constructors

        /// <summary>
        /// Moves the shared header labels and the settings picture onto this page; adding a control
        /// to a new parent's Controls takes it off its old parent. Four of the labels are then
        /// hidden, while the version, site and settings controls stay visible.
        /// </summary>
        public ScanFinished(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools,
             KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings)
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
            lbOverview.Visible = false;
            lbManage.Visible = false;
            lbTools.Visible = false;
            lbScan.Visible = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Only code in this control can read the host form. Every button handler and UpdateGui use
        /// it, so it must be set before the page is shown.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        #endregion

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        /// <summary>
        /// Clears ShowResults before going back to the Overview page.
        /// </summary>
        private void btnDone_BtnClick(object sender, EventArgs e)
        {
            ShowResults = false;
            BaseFrm.ShowPage(Page.Overview);
        }

        /// <summary>
        /// Fills the page from the scan state. Pass false after a scan to rebuild the list with
        /// checkboxes and show the action controls; pass true after cleaning to hide them and show
        /// the cleaned count. Any exception is logged and not rethrown, so the labels after the
        /// failing step keep their old text, while the finally block still resets the cursor and
        /// runs UpdateButtons.
        /// </summary>
        internal void UpdateGui(bool isCleaningDone)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                cActionDrop.Text = (contextMenu.Items[0] as ToolStripMenuItem).Text;
                list.Columns[0].CheckBoxes = !isCleaningDone;
                // The history file gives the total and cleaned counts, but a cancelled scan shows
                // ScannedSoFar whether or not the file loads. With no history and no cancel the
                // label shows "0".
                var history = HistoryFile.Load(AvServiceEng.LastScanHistoryFilePath);
                if (history != null)
                    lbFilesScannedStr.Text = BaseFrm.PgScanInProgress.IsCancelled ? ScanInProgress.ScannedSoFar.ToString() : Convert.ToString(history.TotalScanned);
                else
                    lbFilesScannedStr.Text = BaseFrm.PgScanInProgress.IsCancelled ? ScanInProgress.ScannedSoFar.ToString() : "0";

                if (!isCleaningDone)
                {
                    cActionDrop.Visible = true;
                    lbAction.Visible = true;
                    bnSelectAll.Visible = true;
                    bnClean.Visible = true;
                    lbRisksCleanedStr.Text = "-";
                }
                else
                {
                    cActionDrop.Visible = false;
                    lbAction.Visible = false;
                    bnSelectAll.Visible = false;
                    bnClean.Visible = false;
                    // When the history fails to load, the cleaned label keeps whatever text it
                    // already had.
                    if (history != null)
                        lbRisksCleanedStr.Text = history.CleanedCount.ToString();
                }

                BaseFrm.PgScanInProgress.timerForTimeElapsed.Stop();
                // IsCleanCompleted is still false when bnClean_BtnClick calls this method, so the
                // title shows the scan-results text here and bnClean_BtnClick sets the
                // clean-results text afterwards.
                lbCleanResults.Text = IsCleanCompleted ? Translation.Strings.ScanFinished_lbCleanResults : Translation.Strings.TxtScanResults;
                lbTimeStarted.Text = BaseFrm.PgScanInProgress.ScanStartTime.ToShortDateString();
                lbScanTypeStr.Text = GetScanTypeString(Global.ScanType);
                lbDefVerStr.Text = Global.Proxy.DefinitionsVersion;
                // The custom format prints the hours part of the elapsed time only; a scan that
                // started 1 h 2 min 3 s ago shows "01:02:03".
                lbDurationStr.Text = (DateTime.Now - BaseFrm.PgScanInProgress.ScanStartTime).ToString(@"hh\:mm\:ss");
                lbTracesFilesStr.Text = Convert.ToString(Global.Proxy.FoundIssues.Count);
                // After cleaning, the list is not rebuilt, so the result texts that
                // UpdateListAfterClean wrote stay in the rows.
                if (!isCleaningDone)
                    RefreshList();
                ShowResults = true;
                bnSelectAll.Enabled = bnClean.Enabled = list.Items.Count > 0;
                // These two lines run after the branch above and decide the final visibility of
                // Clean now and Select all from IsCleanCompleted.
                bnClean.Visible = !IsCleanCompleted;
                bnSelectAll.Visible = !IsCleanCompleted;
                // UpdateButtons in the finally block runs afterwards and enables this button again
                // if a row is still selected.
                btnRiskDetails.Enabled = false;
                cActionDrop.Enabled = list.CheckedItemsCount() > 0;
            }
            catch (Exception ex)
            {
                Logger.AppendLine("Failed to update ScanFinished screen: " + ex.Message, "", false);
            }
            finally
            {
                Cursor = Cursors.Default;
                UpdateButtons();
            }
        }

        /// <summary>
        /// Rebuilds one checked row per found issue, in FoundIssues order. The six sub-items match
        /// the six columns added in the constructor. An issue that throws while its row is built is
        /// logged and skipped, so the list can end up shorter than FoundIssues.
        /// </summary>
        private void RefreshList()
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var data in Global.Proxy.FoundIssues)
            {
                try
                {
                    GLItem item = new GLItem();
                    item.SubItems.Add(GetRecommendedAction(data));
                    item.SubItems.Add(data.MalwareInfo.Name);
                    item.SubItems.Add(data.MalwareInfo.Type.ToUpper());
                    // Risk levels 1 to 5 become image indices 0 to 4. A level outside that range
                    // yields an index with no image in imageList.
                    item.SubItems.Add(new GLSubItem() { ImageIndex = MalwareData.GetRiskLevel(data.MalwareInfo.Type) - 1 });
                    item.SubItems.Add(data.FileDetails.Name);
                    item.SubItems.Add(GetCleanResultStr(data.CleanResult));
                    // The Tag holds the shared FileStatusData; ChangeCleanAction, the checkbox
                    // handler and ShowDetails all read it back from here.
                    item.Tag = data;
                    item.SetChecked(true);
                    list.Items.Add(item);
                }
                catch (Exception ex)
                {
                    Logger.AppendLine(ex.Message, "ScanFinished.RefreshList", true);
                }
            }

            list.EndUpdate();
            UpdateButtons();
        }

        /// <summary>
        /// Maps risk level 1 to 5 onto level5 down to level1, so the lowest level number gets the
        /// highest image. Zero, negative and values above 5 all get level1.
        /// </summary>
        public static Image GetLevelImage(int level)
        {
            switch (level)
            {
                case 1:
                    return Properties.Resources.level5;

                case 2:
                    return Properties.Resources.level4;

                case 3:
                    return Properties.Resources.level3;

                case 4:
                    return Properties.Resources.level2;

                case 5:
                    return Properties.Resources.level1;

                default:
                    return Properties.Resources.level1;
            }
        }

        /// <summary>
        /// None and any unlisted value, including Recommended, all show the "None" text.
        /// </summary>
        public static string GetCleanResultStr(CleanAction result)
        {
            switch (result)
            {
                case CleanAction.Error:
                    return Strings.ScanFinished_bnClean_BtnClick_Error;

                case CleanAction.Quarantine:
                    return Strings.TxtQuarantined;

                case CleanAction.Delete:
                    return Strings.TxtDeleted;

                case CleanAction.None:
                    return Strings.popScanReport_InitializeComponent_None;

                default:
                    return Strings.popScanReport_InitializeComponent_None;
            }
        }

        /// <summary>
        /// Also wired to the Risk details button in InitializeComponent. With no row selected it
        /// does nothing; otherwise it opens details for the first selected row.
        /// </summary>
        private void list_DoubleClick(object sender, EventArgs e)
        {
            if (list.SelectedItems.Count == 0)
                return;
            ShowDetails((FileStatusData)list.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Dims the host form for the time the modal details dialog is open and restores it after
        /// the dialog closes.
        /// </summary>
        public void ShowDetails(FileStatusData data)
        {
            BaseFrm.DimAll();
            PopRiskDetails fm = new PopRiskDetails(data);
            fm.ShowDialog();
            BaseFrm.UnDimAll();
        }

        /// <summary>
        /// Passes every mouse press on the page background to the host form's MoveMouse.
        /// </summary>
        private void ScanFinished_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        /// <summary>
        /// Picks the direction from the button's current text, then UpdateButtons sets the text
        /// again from the real checked count; with an empty list it ends up as Select all.
        /// </summary>
        private void bnSelectAll_BtnClick(object sender, EventArgs e)
        {
            if (bnSelectAll.Text == Strings.SelectAll)
            {
                foreach (GLItem anItem in list.Items)
                {
                    anItem.SetChecked(true);
                }
                bnSelectAll.Text = Strings.btnUnselectAll;
            }
            else
            {
                foreach (GLItem anItem in list.Items)
                {
                    anItem.SetChecked(false);
                }
                bnSelectAll.Text = Strings.SelectAll;
            }
            UpdateButtons();
        }

        /// <summary>
        /// Uses the text now shown on the drop button, so itm_Click must set that text before it
        /// calls this method.
        /// </summary>
        private void ChangeCleanAction()
        {
            list.BeginUpdate();

            foreach (GLItem item in list.CheckedItems())
            {
                var data = (FileStatusData)item.Tag;

                // "Recommended" stores Recommended but shows each row's own recommendation text.
                // Any other choice stores and shows the menu text. Only checked rows change.
                if (cActionDrop.Text == Strings.ScanFinished_InitializeComponent_Recommended_Action)
                {
                    data.Action = GetActionCode(Strings.ScanFinished_InitializeComponent_Recommended_Action); // as recommended
                    item.Text = GetRecommendedAction(data);
                }
                else
                {
                    item.Text = cActionDrop.Text;
                    data.Action = GetActionCode(item.Text);
                }
            }
            list.EndUpdate();
        }

        /// <summary>
        /// The match is on localized text, so the menu item texts must equal these same Strings
        /// values. Unknown text falls back to Recommended.
        /// </summary>
        public static CleanAction GetActionCode(string action)
        {
            if (action == Translation.Strings.ScanFinished_InitializeComponent_Recommended_Action)
                return CleanAction.Recommended;
            if (action == Translation.Strings.Quarantine)
                return CleanAction.Quarantine;
            if (action == Translation.Strings.Delete)
                return CleanAction.Delete;
            if (action == Translation.Strings.ScanFinished_InitializeComponent_Ignore)
                return CleanAction.None;

            return CleanAction.Recommended;
        }

        /// <summary>
        /// Reverse of GetActionCode for the four action codes; any other value, such as Error,
        /// throws.
        /// </summary>
        public static string GetActionText(CleanAction actionCode)
        {
            switch (actionCode)
            {
                case CleanAction.Recommended:
                    return Translation.Strings.ScanFinished_InitializeComponent_Recommended_Action;

                case CleanAction.Delete:
                    return Translation.Strings.Delete;

                case CleanAction.Quarantine:
                    return Translation.Strings.Quarantine;

                case CleanAction.None:
                    return Translation.Strings.ScanFinished_InitializeComponent_Ignore;

                default:
                    throw new ArgumentOutOfRangeException("Action code does not exist: " + actionCode);
            }
        }

        public bool IsCleanCompleted { get; set; }

        /// <summary>
        /// Disables Clean now before the modal dialog opens, so the button cannot be clicked twice.
        /// This method waits in ShowDialog until UpdateListAfterClean ends the dialog, then redraws
        /// the page as cleaned and refreshes the Overview page.
        /// </summary>
        private void bnClean_BtnClick(object sender, EventArgs e)
        {
            bnClean.Enabled = false;
            IsCleaning = true;
            BaseFrm.DimAll();
            Cursor = Cursors.WaitCursor;
            // A disposed dialog cannot be shown again, so a new one is made; otherwise the same
            // instance is reused.
            if (_popCleaning == null || _popCleaning.IsDisposed)
                _popCleaning = new popCleaning(this);
          
            _popCleaning.ShowDialog();

            // UpdateGui(true) runs while IsCleanCompleted is still false and so makes Clean now
            // and Select all visible again; the lines below hide them and set the clean-results
            // title.
            UpdateGui(true);
            IsCleaning = false;
            IsCleanCompleted = true;
            lbCleanResults.Text = Strings.ScanFinished_lbCleanResults;
            bnClean.Visible = false;
            bnSelectAll.Visible = false;
            Cursor = Cursors.Default;
            BaseFrm.UnDimAll();
            cActionDrop.Visible = false;
            lbAction.Visible = false;
            BaseFrm.PgOverview.UpdateGui();
        }

        /// <summary>
        /// Row i is read against FoundIssues[i], so the rows must still be in the order RefreshList
        /// built them and the list must not be longer than FoundIssues. Any result other than Error
        /// or None counts as cleaned: Quarantine, Error and Delete give 2. It must be called after
        /// bnClean_BtnClick has created the dialog.
        /// </summary>
        public void UpdateListAfterClean()
        {
            int cleanedCount = 0;
            list.BeginUpdate();
            list.Columns[0].CheckBoxes = false;
            for (int i = 0; i < list.Items.Count; i++)
            {
                var cleaned = Global.Proxy.FoundIssues[i].CleanResult;
                if(cleaned != CleanAction.Error && cleaned != CleanAction.None)
                    cleanedCount++;
                list.Items[i].SubItems[5].Text = GetCleanResultStr(cleaned);
            }

            list.EndUpdate();
            lbRisksCleanedStr.Text = cleanedCount.ToString();
            // Setting DialogResult on a form shown with ShowDialog closes it, which lets
            // bnClean_BtnClick continue after its ShowDialog call.
            _popCleaning.DialogResult = DialogResult.Cancel;
        }

        #region Control Events

        /// <summary>
        /// On a sub-item change it copies the row's checkbox state into the shared
        /// FileStatusData.Checked and enables the action drop and Clean now while at least one row
        /// is checked.
        /// </summary>
        private void list_ItemChangedEvent(object sender, ChangedEventArgs e)
        {
            if (e.ChangedType == ChangedTypes.SubItemChanged)
            {
                cActionDrop.Enabled = bnClean.Enabled = list.CheckedItemsCount() > 0;
                var data = (FileStatusData)e.Item.Tag;
                data.Checked = e.Item.IsChecked();
                UpdateButtons();
            }
        }

        /// <summary>
        /// Callers that already know a row is selected pass true. Otherwise the selection is read
        /// from the list. Clean now is enabled only while a row is checked, and Select all only
        /// while the list has rows.
        /// </summary>
        private void UpdateButtons(bool isItemSelected = false)
        {
            try
            {
                int checkItems = list.CheckedItemsCount();
                bnSelectAll.Enabled = list.Items.Count > 0;

                // Unselect all appears only when every row, and at least one, is checked; a
                // partial selection shows Select all.
                if (list.Items.Count > 0 && list.Items.Count == checkItems)
                    bnSelectAll.Text = Strings.btnUnselectAll;
                else
                    bnSelectAll.Text = Strings.SelectAll;

                bnClean.Enabled = checkItems > 0;

                if (!isItemSelected)
                    isItemSelected = (list.SelectedItems.Count > 0);

                btnRiskDetails.Enabled = isItemSelected;
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ManageQuarantine:UpdateButtons", true);
            }
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// An ItemIndex of -1 passes false, and UpdateButtons then still checks SelectedItems
        /// itself.
        /// </summary>
        private void list_SelectedIndexChanged(object sender, ClickEventArgs e)
        {
            UpdateButtons(e.ItemIndex != -1);
        }
        #endregion
        /// <summary>
        /// Does nothing for registered users. Once the trial days exceed Global.TrialWillLastDays
        /// it shows the modal popExpired and stops there. Otherwise it may show the host's
        /// unprotected notification, depending on the custom key and the popup delay settings.
        /// </summary>
        public void PopTrial()
        {
            if (!Global.IsRegistered)
            {
                if (Helper.Helper.TrialDays() > Global.TrialWillLastDays)
                {
                    popExpired popForm = new popExpired(BaseFrm);
                    popForm.ShowDialog();
                    return;
                }

                var label = LabelSetup.GetCustom1Key();
                // A missing key counts as 0 and so takes the general branch below.
                int value = label ?? 0;
                if (value == 6 || value == 7)
                {
                    // With a 30-day trial on day 25, daysLeft is 5; with the popup delayed by 10
                    // days, 10 < 25 and 5 <= 7 both hold, so the notification is shown.
                    var daysLeft = Global.TrialWillLastDays - Helper.Helper.TrialDays();
                    if (!Global.DelayTrialPopup || (Global.DelayTrialPopup && Global.DelayTrialPopupByDays < Helper.Helper.TrialDays() && daysLeft <= 7))
                    {
                        BaseFrm.ShowUnprotectedNotification(false);
                        return;
                    }
                }
                else if (!Global.DelayTrialPopup || (Global.DelayTrialPopup && Global.DelayTrialPopupByDays < Helper.Helper.TrialDays()))
                {
                    BaseFrm.ShowUnprotectedNotification(false);
                }
            }
        }

        /// <summary>
        /// Shared Click handler for all four action menu items.
        /// </summary>
        private void itm_Click(object sender, EventArgs e)
        {
            cActionDrop.Text = (sender as ToolStripMenuItem).Text;
            ChangeCleanAction();
        }

        /// <summary>
        /// Returns display text, not a code. A PUA whose name ends in ".B" is ignored when its file
        /// lies under the program files folder and deleted otherwise; every other risk is
        /// quarantined.
        /// </summary>
        public static string GetRecommendedAction(FileStatusData data)
        {
            var info = data.MalwareInfo;
            if (info.Type == "PUA" && info.Name.EndsWith(".B"))
            {
                string programInstallDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                // Cutting the last six characters turns "C:\Program Files (x86)" into "C:\Program
                // Files". As a prefix that also matches "C:\Program Files (x86)\...", so both
                // folders count.
                if (programInstallDir.EndsWith(" (x86)"))
                    programInstallDir = programInstallDir.Remove(programInstallDir.Length - 6);

                // Mono has no program folder (""), which would match every path.
                if (programInstallDir.Length > 0 && data.FileDetails.Name.StartsWith(programInstallDir, StringComparison.CurrentCultureIgnoreCase))
                    return Strings.ScanFinished_InitializeComponent_Ignore;
                return Strings.Delete;
            }
            return Strings.Quarantine;
        }

        /// <summary>
        /// Throws for any scan type not listed. Inside UpdateGui that exception is caught and
        /// logged, and the labels set after it are left as they were.
        /// </summary>
        public static string GetScanTypeString(ScanTypes scanType)
        {
            switch (scanType)
            {
                case ScanTypes.Quick:
                    return Translation.Strings.Quick_scan;

                case ScanTypes.Deep:
                    return Translation.Strings.Deep_scan;

                case ScanTypes.Custom:
                    return Translation.Strings.Custom_scan;

                case ScanTypes.SingleFile:
                    return Translation.Strings.Active_protection;

                default:
                    throw new ArgumentException("Invalid argument: " + scanType);
            }
        }


        /// <summary>
        /// Sets up the list's look and fonts, gives it imageList for the risk-level pictures, wires
        /// the change, double-click and selection handlers, and adds it to this control.
        /// </summary>
        private void InitializeList()
        {
            list = new GlacialList();
            list.AllowColumnResize = true;
            list.AllowMultiselect = false;
            list.AlternateBackground = System.Drawing.Color.FromArgb(224, 224, 224);
            list.AlternatingColors = false;
            list.AutoHeight = false;
            list.BackColor = System.Drawing.Color.White;
            list.BackgroundStretchToFit = true;
            list.BorderColor = System.Drawing.Color.Black;
            list.BorderStyle = FlatStyle.Standard;
            list.BorderWidth = 0;
            list.CheckBoxChecked = AV.Properties.Resources.checkbox_check;
            list.CheckBoxUnchecked = AV.Properties.Resources.checkbox_uncheck;
            list.CheckBoxUncheckedDisabled = AV.Properties.Resources.checkbox_uncheck;
            list.ControlStyle = AV.ListView.GLControlStyles.XP;
            list.ForeColor = System.Drawing.Color.Black;
            list.FullRowSelect = true;
            list.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            list.GridLines = GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = GLGridLineStyles.gridSolid;
            list.GridLineWidth = 1F;
            list.GridTypes = GLGridTypes.gridNormal;
            list.HeaderFont = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            list.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            list.ImageList = imageList;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new System.Drawing.Point(35, 294);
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
            list.Size = new System.Drawing.Size(780, 166);
            // The list has no handler wired for column clicks here, so rows stay in the order
            // RefreshList added them. UpdateListAfterClean depends on that order.
            list.SortType = SortTypes.InsertionSort;
            list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            list.SuperFlatHeaderColor = System.Drawing.Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);
            list.ItemChangedEvent += new ChangedEventHandler(this.list_ItemChangedEvent);
            list.DoubleClick += new EventHandler(this.list_DoubleClick);
            list.SelectedIndexChanged += new GlacialList.ClickedEventHandler(this.list_SelectedIndexChanged);
            SuspendLayout();
            Controls.Add(this.list);
            ResumeLayout();
        }
        /// <summary>
        /// Disposes the components container, which owns contextMenu and imageList, along with the
        /// base control.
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
        /// Builds and places every control except the list. The four menu items must keep
        /// Recommended first, because the constructor and UpdateGui read Items[0], and their texts
        /// must equal the Strings values GetActionCode compares against. Risk details reuses
        /// list_DoubleClick as its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbCleanResults = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanDetails = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTimeStarted = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanType = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDuration = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFilesScanned = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTracesDetectedFiles = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRisksCleaned = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTracesFilesStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFilesScannedStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanCleanSummary = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanTypeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDurationStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRisksCleanedStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAction = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.cActionDrop = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbDef = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDefVerStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnClean = new AV.Buttons.TabSettings();
            this.bnSelectAll = new AV.Buttons.TabSettings();
            this.btnRiskDetails = new AV.Buttons.TabSettings();
            this.btnDone = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new AV.TransparentTablePanel();
            this.transparentTablePanel1 = new AV.TransparentTablePanel();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.contextMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.transparentTablePanel1.SuspendLayout();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCleanResults
            // 
            this.lbCleanResults.AutoEllipsis = true;
            this.lbCleanResults.AutoSize = false;
            this.lbCleanResults.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCleanResults.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbCleanResults.Location = new System.Drawing.Point(125, 80);
            this.lbCleanResults.Name = "lbCleanResults";
            this.lbCleanResults.Size = new System.Drawing.Size(600, 24);
            this.lbCleanResults.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCleanResults.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbCleanResults.Text = "CLEAN RESULTS";
            this.lbCleanResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSubtitle
            // 
            this.lbSubtitle.AutoEllipsis = true;
            this.lbSubtitle.AutoSize = false;
            this.lbSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbSubtitle.Location = new System.Drawing.Point(0, 114);
            this.lbSubtitle.Name = "lbSubtitle";
            this.lbSubtitle.Size = new System.Drawing.Size(850, 36);
            this.lbSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubtitle.Text = "Review the information below for security risks detected and cleaned. \r\nTo delete" +
                " or remove risks from Quarantine go to Manage.";
            this.lbSubtitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbScanDetails
            // 
            this.lbScanDetails.AutoEllipsis = true;
            this.lbScanDetails.AutoSize = false;
            this.lbScanDetails.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanDetails.ForeColor = System.Drawing.Color.White;
            this.lbScanDetails.Location = new System.Drawing.Point(38, 169);
            this.lbScanDetails.Name = "lbScanDetails";
            this.lbScanDetails.Size = new System.Drawing.Size(280, 18);
            this.lbScanDetails.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanDetails.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanDetails.Text = "Scan details";
            this.lbScanDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTimeStarted
            // 
            this.lbTimeStarted.AutoEllipsis = true;
            this.lbTimeStarted.AutoSize = false;
            this.lbTimeStarted.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTimeStarted.ForeColor = System.Drawing.Color.White;
            this.lbTimeStarted.Location = new System.Drawing.Point(38, 190);
            this.lbTimeStarted.Name = "lbTimeStarted";
            this.lbTimeStarted.Size = new System.Drawing.Size(140, 18);
            this.lbTimeStarted.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTimeStarted.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbTimeStarted.Text = "6/30/2014 10:36";
            this.lbTimeStarted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanType
            // 
            this.lbScanType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbScanType.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanType.ForeColor = System.Drawing.Color.White;
            this.lbScanType.Location = new System.Drawing.Point(3, 2);
            this.lbScanType.Name = "lbScanType";
            this.lbScanType.Size = new System.Drawing.Size(75, 18);
            this.lbScanType.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanType.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanType.Text = "Scan type:";
            this.lbScanType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDuration
            // 
            this.lbDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDuration.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDuration.ForeColor = System.Drawing.Color.White;
            this.lbDuration.Location = new System.Drawing.Point(3, 24);
            this.lbDuration.Name = "lbDuration";
            this.lbDuration.Size = new System.Drawing.Size(68, 18);
            this.lbDuration.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDuration.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDuration.Text = "Duration:";
            this.lbDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilesScanned
            // 
            this.lbFilesScanned.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFilesScanned.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScanned.ForeColor = System.Drawing.Color.White;
            this.lbFilesScanned.Location = new System.Drawing.Point(3, 2);
            this.lbFilesScanned.Name = "lbFilesScanned";
            this.lbFilesScanned.Size = new System.Drawing.Size(97, 18);
            this.lbFilesScanned.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScanned.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbFilesScanned.Text = "Files scanned:";
            // 
            // lbTracesDetectedFiles
            // 
            this.lbTracesDetectedFiles.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTracesDetectedFiles.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTracesDetectedFiles.ForeColor = System.Drawing.Color.White;
            this.lbTracesDetectedFiles.Location = new System.Drawing.Point(3, 24);
            this.lbTracesDetectedFiles.Name = "lbTracesDetectedFiles";
            this.lbTracesDetectedFiles.Size = new System.Drawing.Size(117, 18);
            this.lbTracesDetectedFiles.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTracesDetectedFiles.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbTracesDetectedFiles.Text = "Traces detected:";
            // 
            // lbRisksCleaned
            // 
            this.lbRisksCleaned.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRisksCleaned.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisksCleaned.ForeColor = System.Drawing.Color.White;
            this.lbRisksCleaned.Location = new System.Drawing.Point(3, 47);
            this.lbRisksCleaned.Name = "lbRisksCleaned";
            this.lbRisksCleaned.Size = new System.Drawing.Size(97, 18);
            this.lbRisksCleaned.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisksCleaned.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbRisksCleaned.Text = "Risks cleaned:";
            this.lbRisksCleaned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTracesFilesStr
            // 
            this.lbTracesFilesStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTracesFilesStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTracesFilesStr.ForeColor = System.Drawing.Color.White;
            this.lbTracesFilesStr.Location = new System.Drawing.Point(126, 24);
            this.lbTracesFilesStr.Name = "lbTracesFilesStr";
            this.lbTracesFilesStr.Size = new System.Drawing.Size(50, 18);
            this.lbTracesFilesStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTracesFilesStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbTracesFilesStr.Text = "123456";
            this.lbTracesFilesStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilesScannedStr
            // 
            this.lbFilesScannedStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFilesScannedStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScannedStr.ForeColor = System.Drawing.Color.White;
            this.lbFilesScannedStr.Location = new System.Drawing.Point(126, 2);
            this.lbFilesScannedStr.Name = "lbFilesScannedStr";
            this.lbFilesScannedStr.Size = new System.Drawing.Size(50, 18);
            this.lbFilesScannedStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScannedStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbFilesScannedStr.Text = "123456";
            this.lbFilesScannedStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanCleanSummary
            // 
            this.lbScanCleanSummary.AutoEllipsis = true;
            this.lbScanCleanSummary.AutoSize = false;
            this.lbScanCleanSummary.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanCleanSummary.ForeColor = System.Drawing.Color.White;
            this.lbScanCleanSummary.Location = new System.Drawing.Point(423, 169);
            this.lbScanCleanSummary.Name = "lbScanCleanSummary";
            this.lbScanCleanSummary.Size = new System.Drawing.Size(280, 18);
            this.lbScanCleanSummary.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanCleanSummary.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanCleanSummary.Text = "Scan and clean summary";
            this.lbScanCleanSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanTypeStr
            // 
            this.lbScanTypeStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbScanTypeStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanTypeStr.ForeColor = System.Drawing.Color.White;
            this.lbScanTypeStr.Location = new System.Drawing.Point(142, 2);
            this.lbScanTypeStr.Name = "lbScanTypeStr";
            this.lbScanTypeStr.Size = new System.Drawing.Size(75, 18);
            this.lbScanTypeStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanTypeStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanTypeStr.Text = "Scan type:";
            this.lbScanTypeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDurationStr
            // 
            this.lbDurationStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDurationStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDurationStr.ForeColor = System.Drawing.Color.White;
            this.lbDurationStr.Location = new System.Drawing.Point(142, 24);
            this.lbDurationStr.Name = "lbDurationStr";
            this.lbDurationStr.Size = new System.Drawing.Size(75, 18);
            this.lbDurationStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDurationStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDurationStr.Text = "Scan type:";
            this.lbDurationStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRisksCleanedStr
            // 
            this.lbRisksCleanedStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRisksCleanedStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisksCleanedStr.ForeColor = System.Drawing.Color.White;
            this.lbRisksCleanedStr.Location = new System.Drawing.Point(126, 47);
            this.lbRisksCleanedStr.Name = "lbRisksCleanedStr";
            this.lbRisksCleanedStr.Size = new System.Drawing.Size(13, 18);
            this.lbRisksCleanedStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisksCleanedStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbRisksCleanedStr.Text = "-";
            this.lbRisksCleanedStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAction
            // 
            this.lbAction.AutoEllipsis = true;
            this.lbAction.AutoSize = false;
            this.lbAction.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAction.ForeColor = System.Drawing.Color.White;
            this.lbAction.Location = new System.Drawing.Point(285, 472);
            this.lbAction.Name = "lbAction";
            this.lbAction.Size = new System.Drawing.Size(280, 20);
            this.lbAction.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAction.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAction.Text = "Action to take for selected items";
            this.lbAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // cActionDrop
            // 
            this.cActionDrop.ContextMenuStrip = this.contextMenu;
            this.cActionDrop.Enabled = false;
            this.cActionDrop.Location = new System.Drawing.Point(347, 499);
            this.cActionDrop.Name = "cActionDrop";
            this.cActionDrop.OverrideDefault.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cActionDrop.OverrideDefault.Border.Rounding = 0;
            this.cActionDrop.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cActionDrop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cActionDrop.Size = new System.Drawing.Size(159, 21);
            this.cActionDrop.Splitter = false;
            this.cActionDrop.StateCommon.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cActionDrop.StateCommon.Border.Rounding = 0;
            this.cActionDrop.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cActionDrop.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.cActionDrop.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cActionDrop.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cActionDrop.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cActionDrop.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cActionDrop.StateTracking.Border.Rounding = 0;
            this.cActionDrop.TabIndex = 347;
            this.cActionDrop.Values.Text = "";
            // 
            // contextMenu
            // 
            this.contextMenu.AutoSize = false;
            this.contextMenu.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(169, 136);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem1.Tag = "-1";
            this.toolStripMenuItem1.Text = AV.Translation.Strings.ScanFinished_InitializeComponent_Recommended_Action;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.itm_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem2.Tag = "0";
            this.toolStripMenuItem2.Text = AV.Translation.Strings.Quarantine;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.itm_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem4.Tag = "2";
            this.toolStripMenuItem4.Text = AV.Translation.Strings.Delete;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.itm_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem5.Tag = "3";
            this.toolStripMenuItem5.Text = AV.Translation.Strings.ScanFinished_InitializeComponent_Ignore;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.itm_Click);
            // 
            // lbDef
            // 
            this.lbDef.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDef.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDef.ForeColor = System.Drawing.Color.White;
            this.lbDef.Location = new System.Drawing.Point(3, 47);
            this.lbDef.Name = "lbDef";
            this.lbDef.Size = new System.Drawing.Size(133, 18);
            this.lbDef.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDef.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDef.Text = "Definitions version:";
            this.lbDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefVerStr
            // 
            this.lbDefVerStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDefVerStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDefVerStr.ForeColor = System.Drawing.Color.White;
            this.lbDefVerStr.Location = new System.Drawing.Point(142, 47);
            this.lbDefVerStr.Name = "lbDefVerStr";
            this.lbDefVerStr.Size = new System.Drawing.Size(75, 18);
            this.lbDefVerStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDefVerStr.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDefVerStr.Text = "Scan type:";
            this.lbDefVerStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnClean
            // 
            this.bnClean.ColorText = System.Drawing.Color.White;
            this.bnClean.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnClean.Enabled = false;
            this.bnClean.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnClean.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnClean.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnClean.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnClean.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnClean.Location = new System.Drawing.Point(575, 470);
            this.bnClean.Name = "bnClean";
            this.bnClean.Size = new System.Drawing.Size(100, 25);
            this.bnClean.TabIndex = 240;
            this.bnClean.BtnClick += new System.EventHandler(this.bnClean_BtnClick);
            // 
            // bnSelectAll
            // 
            this.bnSelectAll.ColorText = System.Drawing.Color.White;
            this.bnSelectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnSelectAll.Enabled = false;
            this.bnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnSelectAll.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnSelectAll.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnSelectAll.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnSelectAll.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnSelectAll.Location = new System.Drawing.Point(175, 470);
            this.bnSelectAll.Name = "bnSelectAll";
            this.bnSelectAll.Size = new System.Drawing.Size(100, 25);
            this.bnSelectAll.TabIndex = 239;
            this.bnSelectAll.BtnClick += new System.EventHandler(this.bnSelectAll_BtnClick);
            // 
            // btnRiskDetails
            // 
            this.btnRiskDetails.ColorText = System.Drawing.Color.White;
            this.btnRiskDetails.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnRiskDetails.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRiskDetails.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnRiskDetails.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnRiskDetails.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnRiskDetails.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnRiskDetails.Location = new System.Drawing.Point(35, 470);
            this.btnRiskDetails.Name = "btnRiskDetails";
            this.btnRiskDetails.Size = new System.Drawing.Size(100, 25);
            this.btnRiskDetails.TabIndex = 219;
            this.btnRiskDetails.BtnClick += new System.EventHandler(this.list_DoubleClick);
            // 
            // btnDone
            // 
            this.btnDone.ColorText = System.Drawing.Color.White;
            this.btnDone.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDone.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDone.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnDone.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDone.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDone.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDone.Location = new System.Drawing.Point(715, 470);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(100, 25);
            this.btnDone.TabIndex = 199;
            this.btnDone.BtnClick += new System.EventHandler(this.btnDone_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(775, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 20);
            this.btnMin.TabIndex = 11;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(805, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 10;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(100, 11);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbFilesScanned, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTracesDetectedFiles, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbRisksCleaned, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbRisksCleanedStr, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbFilesScannedStr, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTracesFilesStr, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(420, 211);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(395, 68);
            this.tableLayoutPanel1.TabIndex = 368;
            // 
            // transparentTablePanel1
            // 
            this.transparentTablePanel1.BackColor = System.Drawing.Color.Transparent;
            this.transparentTablePanel1.ColumnCount = 2;
            this.transparentTablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.transparentTablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.transparentTablePanel1.Controls.Add(this.lbScanType, 0, 0);
            this.transparentTablePanel1.Controls.Add(this.lbDuration, 0, 1);
            this.transparentTablePanel1.Controls.Add(this.lbDef, 0, 2);
            this.transparentTablePanel1.Controls.Add(this.lbScanTypeStr, 1, 0);
            this.transparentTablePanel1.Controls.Add(this.lbDurationStr, 1, 1);
            this.transparentTablePanel1.Controls.Add(this.lbDefVerStr, 1, 2);
            this.transparentTablePanel1.Location = new System.Drawing.Point(35, 211);
            this.transparentTablePanel1.Name = "transparentTablePanel1";
            this.transparentTablePanel1.RowCount = 3;
            this.transparentTablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.transparentTablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.transparentTablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.transparentTablePanel1.Size = new System.Drawing.Size(379, 68);
            this.transparentTablePanel1.TabIndex = 383;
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
            // ScanFinished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.transparentTablePanel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cActionDrop);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbAction);
            this.Controls.Add(this.bnClean);
            this.Controls.Add(this.bnSelectAll);
            this.Controls.Add(this.lbScanCleanSummary);
            this.Controls.Add(this.btnRiskDetails);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lbTimeStarted);
            this.Controls.Add(this.lbScanDetails);
            this.Controls.Add(this.lbSubtitle);
            this.Controls.Add(this.lbCleanResults);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ScanFinished";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScanFinished_MouseDown);
            this.contextMenu.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.transparentTablePanel1.ResumeLayout(false);
            this.transparentTablePanel1.PerformLayout();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
