/*
 * Scan page: the user starts a scan and keeps a list of folders for custom scans. The constructor
 * localises the label texts, builds the folder list in code and applies skin colours. The folder
 * list is saved to Helper.Helper.ScanFolderListFile as one "path*checked" line per folder. Adding
 * or removing a folder writes that file and then calls UpdateGui, which rebuilds the list from the
 * file, so the file is what the list shows. Navigation, dimming and scan start all go through
 * BaseFrm, so it must be set before any handler runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AvSrvEngine;
using AV.Buttons;
using AV.ListView;
using AV.Properties;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{

    public partial class Scan : UserControl
    {
        /// <summary>
        /// Folder list created in InitializeList rather than in the designer part. Its single
        /// checkbox column shows one folder per item, and each item's Tag holds the folder path
        /// that SaveListItems writes out.
        /// </summary>
        private GlacialList list;

        public Scan()
        {
            // Must run first because every label assigned below, and the Controls collection that
            // InitializeList adds to, are created here.
            InitializeComponent();

            InitializeList();
            lbScanYourComputer.Text = Strings.Custom_scan.ToUpper();
            lbQuick.Text = Strings.Quick_scan;
            lbDeep.Text = Strings.Deep_scan;
            lbCustom.Text = Strings.Scheduler_btnCustomize;
            lbQuickSubtitle.Text = Strings.Scan_lbQuickSubtitle;
            lbDeepSubtitle.Text = Strings.Scan_lbDeepSubtitle;
            // Drops the first and last character of the resource string, e.g. "(Scan folders)"
            // becomes "Scan folders"; a string shorter than two characters makes Substring throw.
            lbCustomSubtitle.Text = Strings.Scan_lbCustomSubtitle.Substring(1, Strings.Scan_lbCustomSubtitle.Length - 2);
            lbScanOptions.Text = Strings.Scan_options;
            btnBrowseFolders.Text = Strings.btnBrowseFolders;
            btnScanNow.Text = Strings.btnScanNow;
            bnRemoveFolder.Text = Strings.Scan_Remove_folder;
            lbHelp.Text = Strings.btnHelp;
            btnBack.Text = Strings.Back;
            SetSkin();
        }

        /// <summary>
        /// The heading gets the skin's link colour and every other label gets the global text
        /// colour. It runs after the texts are set, so the colours apply to the localised labels.
        /// </summary>
        private void SetSkin()
        {
            lbScanYourComputer.StateCommon.TextColor = Skin.LinksTextColor;
            lbQuick.StateCommon.TextColor = lbDeep.StateCommon.TextColor = lbCustom.StateCommon.TextColor = lbQuickSubtitle.StateCommon.TextColor =
                lbDeepSubtitle.StateCommon.TextColor = lbCustomSubtitle.StateCommon.TextColor = lbScanOptions.StateCommon.TextColor = lbHelp.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Takes navigation labels that belong to another page. Adding a control to this Controls
        /// collection removes it from its previous parent, so they now appear on this page. lbVer,
        /// lbDotCom, lbSettings and pbSettings stay visible; the rest, including this control's own
        /// help picture, are hidden.
        /// </summary>
        public Scan(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings)
            : this()
        {
            Controls.Add(lbOverview);
            Controls.Add(lbScan);
            Controls.Add(lbManage);
            Controls.Add(lbTools);
            Controls.Add(lbVer);
            Controls.Add(lbDotCom);
            Controls.Add(lbSettings);
            Controls.Add(pbHelp);
            Controls.Add(pbSettings);


            lbOverview.Visible = false;
            lbManage.Visible = false;
            lbTools.Visible = false;
            lbScan.Visible = false;
            pbHelp.Visible = false;
        }

        /// <summary>
        /// Can only be set from outside. Until it is set, every handler that calls BaseFrm throws
        /// NullReferenceException.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        #region Click events
        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void lbScanOptions_Click(object sender, EventArgs e)
        {
            // While the service state is still Unknown, the options dialog is not opened at all.
            if (Helper.Global.Proxy.AvState == AvState.Unknown)
            {
                return;
            }

            // Dims the base form around the modal dialog; UnDimAll runs only after ShowDialog
            // returns.
            BaseFrm.DimAll();

            var popSettings = new popSettings(this, BaseFrm);
            popSettings.ShowDialog();
            BaseFrm.UnDimAll();
        }

        public void btnScanNow_BtnClick(object sender, EventArgs e)
        {
            // The checks run in this order: trial expiry, then an empty custom list, then service
            // availability. Each one stops the scan before anything is started.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }

            if (rbC.Checked && list.Items.Count == 0)
            {
                BaseFrm.DimAll();

                popPlease popPlease = new popPlease(Strings.Scan_btnScanNow_BtnClick_Please_select_items_to_scan);
                popPlease.ShowDialog();

                BaseFrm.UnDimAll();
                return;
            }

            // When the service wait fails, the method returns without UnDimAll and without
            // changing page.
            if (!BaseFrm.WaitForService())
            {
                return;
            }
            BaseFrm.UnDimAll();

            ScanType selectedScan = null;

            // The scan type comes from the Overview page's drop-down text, not from this page's
            // radio buttons. Any text other than "quick", "deep" or "custom" leaves selectedScan
            // null: no scan starts, but the page still switches below.
            string scanType = BaseFrm.PgOverview.PickScanTypeText(BaseFrm.PgOverview.cScanTypeDrop.Text);
            switch (scanType)
            {
                case "quick":
                    selectedScan = new ScanType(ScanTypes.Quick);
                    break;
                case "deep":
                    selectedScan = new ScanType(ScanTypes.Deep);
                    break;
                case "custom":
                    selectedScan = new ScanType(ScanTypes.Custom);
                    break;
            }

            if (selectedScan != null)
            {
                BaseFrm.PgScanInProgress.StartScan(selectedScan, RunTypes.Manual);
            }

            BaseFrm.ShowPage(Page.ScanInProgress);
        }

        private void scanFolderBg_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument must be a FileScanner. The result and threat counts are read
            // into locals and then discarded.
            var scanner = e.Argument as FileScanner;
            var worker = sender as BackgroundWorker;

            int resultCount;
            int threatCount;
            scanner.RecurseSelectedDirectory(0, out resultCount, out threatCount, worker, 0);
        }

        private void btnBrowseFolder_BtnClick(object sender, EventArgs e)
        {
            // Reuses the last chosen folder only if it still exists on disk; otherwise it starts
            // from the MyComputer special folder.
            if (String.IsNullOrEmpty(Config.LastFolderPath) ||
                !Directory.Exists(Config.LastFolderPath))
            {
                folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            }
            else
            {
                folderBrowser.SelectedPath = Config.LastFolderPath;
            }

            if (folderBrowser.ShowDialog() != DialogResult.OK)
                return;

            // The chosen path is remembered even when it is a duplicate and nothing is added.
            Config.LastFolderPath = folderBrowser.SelectedPath;

            if (!FolderAlreadyAdded(folderBrowser.SelectedPath))
            {
                // The path is both the item text, which FolderAlreadyAdded compares against, and
                // the Tag, which SaveListItems writes.
                GLItem newItem = new GLItem(folderBrowser.SelectedPath);
                newItem.Tag = folderBrowser.SelectedPath;
                list.Items.Add(newItem);
                SaveListItems();
                // Reloads the list from the file just written, replacing the in-memory items with
                // the saved ones.
                UpdateGui();
            }
        }

        /// <summary>
        /// Case-insensitive comparison, so "C:\Data" and "c:\data" count as the same folder.
        /// </summary>
        private bool FolderAlreadyAdded(string folder)
        {
            foreach (GLItem item in list.Items)
            {
                if (String.Equals(folder, item.Text, StringComparison.CurrentCultureIgnoreCase))
                    return true;
            }

            return false;
        }

        private void SaveListItems()
        {
            // save all folders in the list to the scan folder list file
            using (TextWriter tw = new StreamWriter(Helper.Helper.ScanFolderListFile, false))
            {
                foreach (GLItem item in list.Items)
                {
                    string filePath = item.Tag as string;
                    // Items whose Tag is not a string are skipped, so they are not persisted.
                    if (filePath != null)
                    {
                        tw.WriteLine("{0}*{1}", filePath, item.IsChecked());
                    }
                }
            }
        }


        private void btnBrowseFiles_BtnClick(object sender, EventArgs e)
        {
            // LastFilePath holds a directory, taken from the chosen file's path, so
            // Directory.Exists is the right test here.
            if (String.IsNullOrEmpty(Config.LastFilePath) || !Directory.Exists(Config.LastFilePath))
            {
                fileBrowser.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            }
            else
            {
                fileBrowser.InitialDirectory = Config.LastFilePath;
            }

            if (fileBrowser.ShowDialog() != DialogResult.OK)
                return;

            Config.LastFilePath = Path.GetDirectoryName(fileBrowser.FileName);

            // The item is added without a Tag, so SaveListItems does not write it, and the next
            // UpdateGui reload does not bring it back.
            list.Items.Add(fileBrowser.FileName);
        }

        private void rbQ_CheckedChanged(object sender, EventArgs e)
        {
            // Quick scan locks the folder list and its buttons.
            EnableDisableExtraOptions(false);
        }

        private void EnableDisableExtraOptions(bool enable)
        {
            btnBrowseFolders.Enabled = enable;
            list.Enabled = enable;
            // The remove button needs both the enabled state and at least one checked item; with
            // zero checked items it stays disabled even for custom scans.
            bnRemoveFolder.Enabled = list.CheckedItemsCount() > 0 ? enable : false;
            btnBrowseFolders.Enabled = enable;
        }

        private void rbD_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableExtraOptions(false);
        }

        private void rbC_CheckedChanged(object sender, EventArgs e)
        {
            // Custom scan is the only mode that unlocks the folder list and its buttons.
            EnableDisableExtraOptions(true);
        }

        internal void UpdateGui()
        {
            // When the trial has expired, the base form shows the expiry page and the list is not
            // reloaded.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }

            EnableDisableExtraOptions(rbC.Checked);

            // load all folders from the scan folder list file into the list
            if (File.Exists(Helper.Helper.ScanFolderListFile))
            {
                // BeginUpdate/EndUpdate wrap the clear-and-refill so the list repaints once. If
                // the file is missing, the current items are kept.
                list.BeginUpdate();
                list.Items.Clear();

                using (TextReader reader = new StreamReader(Helper.Helper.ScanFolderListFile))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                    	GLItem glItem = new GLItem();

                        if (line.Contains("*"))
                        {
                            // Splits at the first '*'. For example, "D:\Music*False" gives the
                            // path "D:\Music", unchecked. Convert.ToBoolean accepts "True"/"False"
                            // in any case and throws FormatException on other text.
                            string folder = line.Remove(line.IndexOf('*'));
                            glItem.SubItems.Add(folder);
                            glItem.SetChecked(Convert.ToBoolean(line.Substring(line.IndexOf('*') + 1)));
                            glItem.Tag = folder;
                        }
                        else
                        {
                            // A line without '*' is taken as a bare path and loaded checked.
                            glItem.SubItems.Add(line);
                            glItem.SetChecked(true);
                            glItem.Tag = line;
                        }


                        list.Items.Add(glItem);
                    }
                }

                list.EndUpdate();
            }

            // The heartbeat image shows the disabled picture for an empty list and the enabled
            // picture once the list holds any folder.
            pbHeartBeat.Image = list.Items.Count == 0 ? Resources.h_disabled_custom : Resources.h_enabled_custom;

            UpdateButtons();
        }

        #region MouseDown

        private void Scan_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down on the page background is passed to the base form.
            BaseFrm.MoveMouse(e);
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        #endregion
        #endregion

        private void bnRemoveFolder_BtnClick(object sender, EventArgs e)
        {
            // Nothing is removed, saved or reloaded when no item is checked.
            if (list.CheckedItemsCount() == 0)
                return;

            foreach (var item in list.CheckedItems())
            {
                list.Items.Remove(item);
            }

            // Saves before reloading, because UpdateGui rebuilds the list from the file and would
            // otherwise restore the removed folders.
            SaveListItems();
            UpdateGui();
        }

        private void list_ItemChanged(object source, ChangedEventArgs e)
        {
            // Only SubItemChanged notifications refresh the remove button; other change types are
            // ignored.
            if (e.ChangedType == ChangedTypes.SubItemChanged)
            {
                UpdateButtons();
            }
        }

        private void UpdateButtons()
        {
            bnRemoveFolder.Enabled = list.CheckedItemsCount() > 0;
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            BaseFrm.OpenTransparentHelp(this);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
        	// Invoke runs SaveListItems synchronously on the control's UI thread, so the file is
        	// written before the page switches.
        	this.Invoke(new Action(SaveListItems));
            BaseFrm.ShowPage(Page.Overview);
        }

        #region
        private void InitializeList()
        {
            this.list = new AV.ListView.GlacialList();

            // Column width is scaled by the DPI ratio and truncated to an int, e.g. 764 × 1.25 =
            // 955.
            this.list.Columns.Add ( "", ((int)(764 * BaseForm.DpiRatio)) );
            // Column 0 carries the checkboxes that IsChecked and SetChecked read and write, and
            // CheckedItemsCount counts.
            this.list.Columns[0].CheckBoxes = true;

            this.list.AllowColumnResize = true;
            this.list.AllowMultiselect = false;
            this.list.AlternateBackground = Color.FromArgb(224, 224, 224);
            this.list.AlternatingColors = false;
            this.list.AutoHeight = false;
            this.list.BackColor = Color.White;
            this.list.BackgroundStretchToFit = true;
            this.list.BorderColor = Color.Black;
            this.list.BorderStyle = FlatStyle.Standard;
            this.list.BorderWidth = 0;
            this.list.CheckBoxChecked = AV.Properties.Resources.checkbox_check;
            this.list.CheckBoxUnchecked = AV.Properties.Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = AV.Properties.Resources.checkbox_uncheck;
            this.list.ControlStyle = AV.ListView.GLControlStyles.XP;
            this.list.ForeColor = Color.Black;
            this.list.FullRowSelect = true;
            this.list.GridColor = Color.FromArgb(240, 240, 240);
            this.list.GridLines = AV.ListView.GLGridLines.gridVertical;
            this.list.GridLinesInHeader = false;
            this.list.GridLineStyle = AV.ListView.GLGridLineStyles.gridNone;
            this.list.GridLineWidth = 1.0F;
            this.list.GridTypes = AV.ListView.GLGridTypes.gridNormal;
            this.list.HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.list.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.list.HeaderHeight = 22;
            this.list.HeaderVisible = false;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = true;
            this.list.HotTrackingColor = Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = AV.Properties.Resources.triangle2;
            this.list.ImageColumnDescending = AV.Properties.Resources.triangle1;
            this.list.ImageList = null;
            this.list.ItemHeight = 24;
            this.list.ItemWordWrap = false;
            // Placed below the subtitle row, which ends at y = 270, and it ends at y = 424, above
            // the buttons at y = 450.
            this.list.Location = new Point(35, 280);
            this.list.Name = "list";
            this.list.RadioButton = false;
            this.list.RadioChecked = null;
            this.list.RadioUnchecked = null;
            this.list.RadioUncheckedDisabled = null;
            this.list.Selectable = false;
            this.list.SelectedTextColor = Color.Black;
            this.list.SelectionColor = Color.Lavender;
            this.list.ShowBorder = false;
            this.list.ShowFocusRect = false;
            this.list.Size = new System.Drawing.Size(780, 144);
            this.list.SortType = AV.ListView.SortTypes.None;
            this.list.SuperFlatClickedColor = Color.LightBlue;
            this.list.SuperFlatHeaderColor = Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";
            this.list.Padding = new Padding(5, 0, 0, 0);

            // Hooks checkbox and subitem changes so the remove button state follows the checked
            // items.
            this.list.ItemChangedEvent += new ChangedEventHandler(list_ItemChanged);

            this.SuspendLayout();

            // Added inside Suspend/ResumeLayout so layout runs once after the list joins the
            // control.
            this.Controls.Add(this.list);

            this.ResumeLayout();
        }
        #endregion
    }
}
