/*
 * Shows a borderless pop-up report for one finished scan, built from a history record passed to
 * the constructor. The constructor runs in a fixed order: it builds the designer controls, loads
 * the risk-level images, creates the result list in code, and sets the translated label texts and
 * the skin color. It then fills the summary labels and one list row per issue file, and only after
 * that adds the five list columns. Selecting a row enables the risk-details button. That button,
 * or a double-click on a row, opens a modal details dialog for the file stored in the selected
 * row's Tag.
 */
namespace AV {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using AV.ListView;
    using AV.Properties;
    using Helper;

    public class popScanReport : Form {
        /// <summary>
        /// Created by InitializeList rather than InitializeComponent, so it is null until the
        /// constructor's second step; FillReport and the column setup both need it to exist.
        /// </summary>
        private GlacialList list;

        private IContainer components;

        private AV.Buttons.TabSettings btnRiskDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisksCleaned;
        private System.Windows.Forms.ColumnHeader colCleanAction;
        private System.Windows.Forms.ColumnHeader colRiskName;
        private System.Windows.Forms.ColumnHeader colRiskCategory;
        private System.Windows.Forms.ColumnHeader colRiskTraces;
        private System.Windows.Forms.ColumnHeader colRiskLevel;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanCleanSummary;
        private AV.Buttons.TabSettings btnClose;
        private AV.Buttons.TabSettings btnHelp;
        private AV.Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDurationStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRunTypeStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanTypeStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDefVerStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFilesScannedStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTracesFilesStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTracesDetectedFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFilesScanned;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDuration;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDefinitions;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRunType;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanType;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisksCleanedStr;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbReviewScanDetails;
        /// <summary>
        /// Belongs to the components container, so Dispose releases it; the constructor adds its
        /// images under keys "0" to "4".
        /// </summary>
        private ImageList imageList;

        /// <param name="history"></param>
        public popScanReport(AvSrvEngine.HistoryFile history) {
            this.InitializeComponent();
            // Image index i holds the image for risk level i + 1 as FillReport looks it up
            // (GetRiskLevel - 1). For example, a risk level of 1 picks index 0, which is
            // Resources.level5, and a risk level of 5 picks index 4, which is Resources.level1.
            // Only return values 1 to 5 match an added image.
            this.imageList.Images.Add("0", Resources.level5);
            this.imageList.Images.Add("1", Resources.level4);
            this.imageList.Images.Add("2", Resources.level3);
            this.imageList.Images.Add("3", Resources.level2);
            this.imageList.Images.Add("4", Resources.level1);

            // Must follow InitializeComponent, because it assigns imageList to the list. Must
            // precede FillReport, which adds rows to the list.
            this.InitializeList();

            this.lbReviewScanDetails.Text = Translation.Strings.ScanReport_lbReviewScanDetails;
            // Appends a colon to the translated caption; the same pattern is used for the other
            // field names below.
            this.lbScanType.Text = string.Format("{0}{1}", Translation.Strings.Scan_type, ":");
            this.lbRunType.Text = string.Format("{0}{1}", Translation.Strings.ManageHistory_ManageHistory_Run_type, ":");
            this.lbScanDetails.Text = Translation.Strings.ScanFinished_ScanFinished_Scan_details;
            this.lbScanCleanSummary.Text = Translation.Strings.ScanFinished_ScanFinished_Scan_and_clean_summary;
            this.lbFilesScanned.Text = Translation.Strings.ScanFinished_lbFilesScanned;
            this.lbRisksCleaned.Text = string.Format("{0}{1}", Translation.Strings.ManageHistory_ManageHistory_Risks_cleaned, ":");
            this.lbDefinitions.Text = string.Format("{0}{1}", Translation.Strings.ManageHistory_ManageHistory_Definition_version, ":");
            this.lbDuration.Text = string.Format("{0}{1}", Translation.Strings.ManageHistory_ManageHistory_Duration, ":");
            this.lbTracesDetectedFiles.Text = Translation.Strings.TxtIssuesFound;
            this.btnRiskDetails.Text = Translation.Strings.btnRiskDetails;
            this.btnClose.Text = Translation.Strings.Close;
            this.btnHelp.Text = Translation.Strings.btnHelp;

            // Replaces the White text color set in InitializeComponent with the skin's global
            // color.
            this.SetSkin();

            this.colCleanAction.Text = Translation.Strings.colCleanAction;
            this.colRiskCategory.Text = Translation.Strings.Risk_category;
            this.colRiskLevel.Text = Translation.Strings.Risk_level;
            this.colRiskName.Text = Translation.Strings.Risk_name;
            this.colRiskTraces.Text = Translation.Strings.Risk_traces;

            // Each row gets five subitems, and the columns added next follow the same order: name,
            // category, level icon, file name, clean result.
            this.FillReport(history);
            // Widths are scaled by the DPI ratio and truncated by the int cast; for example, 150 *
            // 1.25 = 187.5 becomes 187 pixels.
            this.list.Columns.Add(Translation.Strings.Risk_name, (int)(150 * BaseForm.DpiRatio));
            this.list.Columns.Add(Translation.Strings.Risk_category, (int)(102 * BaseForm.DpiRatio));
            this.list.Columns.Add(Translation.Strings.Risk_level, (int)(112 * BaseForm.DpiRatio));
            this.list.Columns.Add(Translation.Strings.ToolsPCExplorer_List_File_name, (int)(304 * BaseForm.DpiRatio));
            this.list.Columns.Add(Translation.Strings.ScanFinished_List_Cleaning_result, (int)(92 * BaseForm.DpiRatio));
        }

        /// <summary>
        /// A single chained assignment gives all seventeen wrap labels the same text color.
        /// </summary>
        private void SetSkin() {
            this.lbReviewScanDetails.StateCommon.TextColor = this.lbRisksCleanedStr.StateCommon.TextColor = this.lbScanType.StateCommon.TextColor = this.lbRunType.StateCommon.TextColor = this.lbDefinitions.StateCommon.TextColor = this.lbDuration.StateCommon.TextColor = this.lbFilesScanned.StateCommon.TextColor = this.lbTracesDetectedFiles.StateCommon.TextColor = this.lbTracesFilesStr.StateCommon.TextColor = this.lbFilesScannedStr.StateCommon.TextColor = this.lbDefVerStr.StateCommon.TextColor = this.lbScanTypeStr.StateCommon.TextColor = this.lbRunTypeStr.StateCommon.TextColor = this.lbDurationStr.StateCommon.TextColor = this.lbRisksCleaned.StateCommon.TextColor = this.lbScanCleanSummary.StateCommon.TextColor = this.lbScanDetails.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Sets the summary labels from the history record, then adds one list row per entry in
        /// IssueFiles, and leaves the details button disabled because no row is selected yet.
        /// </summary>
        private void FillReport(AvSrvEngine.HistoryFile history) {
            this.lbScanTypeStr.Text = ScanFinished.GetScanTypeString(history.ScanType);
            this.lbRunTypeStr.Text = ManageHistory.GetRunTypeString(history.RunType);
            this.lbDefVerStr.Text = history.DefinitionsVersion;
            // The backslashes escape the colons so the format string treats them as literal
            // separators.
            this.lbDurationStr.Text = history.Duration.ToString(@"hh\:mm\:ss");
            this.lbFilesScannedStr.Text = history.TotalScanned.ToString();
            // Counts every issue file, whatever its clean result.
            this.lbTracesFilesStr.Text = history.IssueFiles.Count.ToString();
            // The count leaves out entries whose result is Error or None. For example, 5 issue
            // files with 2 Error and 1 None give "2".
            this.lbRisksCleanedStr.Text = history.IssueFiles.Where(i => i.CleanResult != AvSrvEngine.CleanAction.Error && i.CleanResult != AvSrvEngine.CleanAction.None).Count().ToString();

            // BeginUpdate batches the row additions. EndUpdate sits after the catch, so it runs
            // whether or not a row throws.
            this.list.BeginUpdate();
            try {
                foreach (AvSrvEngine.FileStatusData history_file in history.IssueFiles) {
                    GLItem item = new GLItem();
                    item.SubItems.Add(history_file.MalwareInfo.Name);
                    item.SubItems.Add(history_file.MalwareInfo.Type.ToUpper());
                    // Subtracts one to turn the risk level into a zero-based image index; see the
                    // mapping where the images are added.
                    item.SubItems.Add(new GLSubItem { ImageIndex = MalwareData.GetRiskLevel(history_file.MalwareInfo.Type) - 1 });
                    item.SubItems.Add(history_file.FileDetails.Name);
                    item.SubItems.Add(ScanFinished.GetCleanResultStr(history_file.CleanResult));
                    // btnRiskDetails_BtnClick reads this Tag back and casts it to FileStatusData.
                    item.Tag = history_file;
                    this.list.Items.Add(item);
                }
            }
            catch (Exception ex) {
                // The exception is only logged. Rows added before the failing entry stay in the
                // list and the remaining entries are skipped, while the summary labels already
                // show the full counts.
                Logger.AppendLine(ex.ToString(), "popScanReport:FillReport", true);
            }

            this.list.EndUpdate();
            // Stays disabled until list_SelectedIndexChanged reports a clicked row.
            this.btnRiskDetails.Enabled = false;
        }


        /// <summary>
        /// Reads SelectedItems[0], so it must run only when a row is selected. The button is
        /// enabled only after a row click, and list_DoubleClick checks the count before calling.
        /// The null arguments passed from list_DoubleClick are fine because sender and e are not
        /// used. ShowDialog blocks until the details dialog closes.
        /// </summary>
        private void btnRiskDetails_BtnClick(object sender, EventArgs e) {
            PopRiskDetails report = new PopRiskDetails((AvSrvEngine.FileStatusData)this.list.SelectedItems[0].Tag);
            report.ShowDialog();
        }

        /// <summary>
        /// Handles both btnClose and btnCloseX, which are wired to it in InitializeComponent.
        /// </summary>
        private void btnCloseX_BtnClick(object sender, EventArgs e) {
            this.Close();
        }

        private void btnHelp_BtnClick(object sender, EventArgs e) {
            // Opens the address held in Global.Support through the helper.
            Helper.GotoWeb(Global.Support);
        }

        private void list_DoubleClick(object sender, EventArgs e) {
            // A double-click on empty space leaves no selection; this guard keeps the handler from
            // reading SelectedItems[0] in that case.
            if (this.list.SelectedItems.Count > 0)
                this.btnRiskDetails_BtnClick(null, null);
        }

        private void list_SelectedIndexChanged(object sender, ClickEventArgs e) {
            // An ItemIndex of -1 means the click hit no row, so the button is disabled again.
            this.btnRiskDetails.Enabled = e.ItemIndex != -1;
        }

        /// <summary>
        /// Configures the list in code and adds it to the form. Multiselect is off, so
        /// SelectedItems[0] is always the only selected row. The list sits at y 332 with height
        /// 166, ending at 498, just above the buttons at y 504. Assigning imageList here lets level
        /// subitems draw by ImageIndex. It also wires the double-click and selection handlers.
        /// </summary>
        private void InitializeList() {
            this.list = new GlacialList();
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
            this.list.CheckBoxChecked = Resources.checkbox_check;
            this.list.CheckBoxUnchecked = Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = Resources.checkbox_uncheck;
            this.list.ControlStyle = GLControlStyles.XP;
            this.list.ForeColor = Color.Black;
            this.list.FullRowSelect = true;
            this.list.GridColor = Color.FromArgb(240, 240, 240);
            this.list.GridLines = AV.ListView.GLGridLines.gridVertical;
            this.list.GridLinesInHeader = false;
            this.list.GridLineStyle = AV.ListView.GLGridLineStyles.gridSolid;
            this.list.GridLineWidth = 1.0F;
            this.list.GridTypes = AV.ListView.GLGridTypes.gridNormal;
            this.list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));;
            this.list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));;
            this.list.HeaderHeight = 22;
            this.list.HeaderVisible = true;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = true;
            this.list.HotTrackingColor = Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = Resources.triangle2;
            this.list.ImageColumnDescending = Resources.triangle1;
            // Uses the same image list the constructor filled, so the ImageIndex values set in
            // FillReport select from its five images.
            this.list.ImageList = this.imageList;
            this.list.ItemHeight = 24;
            this.list.ItemWordWrap = false;
            this.list.Location = new System.Drawing.Point(12, 332);
            this.list.Name = "list";
            this.list.RadioButton = false;
            this.list.RadioChecked = null;
            this.list.RadioUnchecked = null;
            this.list.RadioUncheckedDisabled = null;
            this.list.Selectable = true;
            this.list.SelectedTextColor = Color.Black;
            this.list.SelectionColor = Color.Lavender;
            this.list.ShowBorder = false;
            this.list.ShowFocusRect = false;
            this.list.Size = new System.Drawing.Size(776, 166);
            this.list.SortType = AV.ListView.SortTypes.InsertionSort;
            this.list.SuperFlatClickedColor = Color.LightBlue;
            this.list.SuperFlatHeaderColor = Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";
            // Left padding of 5 pixels insets the row contents from the list's left edge.
            this.list.Padding = new Padding(5, 0, 0, 0);
            this.list.DoubleClick += new System.EventHandler(this.list_DoubleClick);
            this.list.SelectedIndexChanged += new GlacialList.ClickedEventHandler(this.list_SelectedIndexChanged);

            // Adds the list to the form's Controls inside a suspended layout pass.
            this.SuspendLayout();
            this.Controls.Add(this.list);
            this.ResumeLayout();
        }

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only the components container is disposed here. It holds imageList; the base call
            // handles the rest of the form.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            this.btnRiskDetails = new AV.Buttons.TabSettings();
            this.lbRisksCleaned = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.colCleanAction = new System.Windows.Forms.ColumnHeader();
            this.colRiskName = new System.Windows.Forms.ColumnHeader();
            this.colRiskCategory = new System.Windows.Forms.ColumnHeader();
            this.colRiskTraces = new System.Windows.Forms.ColumnHeader();
            this.colRiskLevel = new System.Windows.Forms.ColumnHeader();
            this.lbScanDetails = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanCleanSummary = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnClose = new AV.Buttons.TabSettings();
            this.btnHelp = new AV.Buttons.TabSettings();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.lbDurationStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRunTypeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanTypeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDefVerStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFilesScannedStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTracesFilesStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTracesDetectedFiles = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFilesScanned = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDuration = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDefinitions = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRunType = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanType = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRisksCleanedStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbReviewScanDetails = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.imageList = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnRiskDetails
            // 
            this.btnRiskDetails.ColorText = Color.White;
            this.btnRiskDetails.ColorTextDisabledColor = Color.Gainsboro;
            this.btnRiskDetails.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)(204));
            this.btnRiskDetails.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnRiskDetails.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnRiskDetails.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnRiskDetails.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnRiskDetails.Location = new System.Drawing.Point(12, 504);
            this.btnRiskDetails.Name = "btnRiskDetails";
            this.btnRiskDetails.Size = new System.Drawing.Size(100, 25);
            this.btnRiskDetails.TabIndex = 223;
            this.btnRiskDetails.BtnClick += new System.EventHandler(this.btnRiskDetails_BtnClick);
            // 
            // lbRisksCleaned
            // 
            this.lbRisksCleaned.AutoEllipsis = true;
            this.lbRisksCleaned.AutoSize = false;
            this.lbRisksCleaned.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRisksCleaned.ForeColor = Color.White;
            this.lbRisksCleaned.Location = new System.Drawing.Point(394, 236);
            this.lbRisksCleaned.Name = "lbRisksCleaned";
            this.lbRisksCleaned.Size = new System.Drawing.Size(160, 36);
            this.lbRisksCleaned.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRisksCleaned.StateCommon.TextColor = Color.White;
            this.lbRisksCleaned.Text = "Risks cleaned:";
            this.lbRisksCleaned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colCleanAction
            // 
            this.colCleanAction.Text = Translation.Strings.popScanReport_InitializeComponent_Clean_action_taken;
            this.colCleanAction.Width = 119;
            // 
            // colRiskName
            // 
            this.colRiskName.Text = Translation.Strings.Risk_name;
            this.colRiskName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRiskName.Width = 110;
            // 
            // colRiskCategory
            // 
            this.colRiskCategory.Text = Translation.Strings.Risk_category;
            this.colRiskCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRiskCategory.Width = 183;
            // 
            // colRiskTraces
            // 
            this.colRiskTraces.Text = Translation.Strings.Risk_traces;
            this.colRiskTraces.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRiskTraces.Width = 116;
            // 
            // colRiskLevel
            // 
            this.colRiskLevel.Text = Translation.Strings.Risk_level;
            this.colRiskLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRiskLevel.Width = 253;
            // 
            // lbScanDetails
            // 
            this.lbScanDetails.AutoEllipsis = true;
            this.lbScanDetails.AutoSize = false;
            this.lbScanDetails.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.lbScanDetails.ForeColor = Color.White;
            this.lbScanDetails.Location = new System.Drawing.Point(0, 128);
            this.lbScanDetails.Name = "lbScanDetails";
            this.lbScanDetails.Size = new System.Drawing.Size(320, 18);
            this.lbScanDetails.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.lbScanDetails.StateCommon.TextColor = Color.White;
            this.lbScanDetails.Text = "Scan details";
            this.lbScanDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScanCleanSummary
            // 
            this.lbScanCleanSummary.AutoEllipsis = true;
            this.lbScanCleanSummary.AutoSize = false;
            this.lbScanCleanSummary.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.lbScanCleanSummary.ForeColor = Color.White;
            this.lbScanCleanSummary.Location = new System.Drawing.Point(320, 128);
            this.lbScanCleanSummary.Name = "lbScanCleanSummary";
            this.lbScanCleanSummary.Size = new System.Drawing.Size(320, 18);
            this.lbScanCleanSummary.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
            this.lbScanCleanSummary.StateCommon.TextColor = Color.White;
            this.lbScanCleanSummary.Text = "Scan and clean summary";
            this.lbScanCleanSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.ColorText = Color.White;
            this.btnClose.ColorTextDisabledColor = Color.Gainsboro;
            this.btnClose.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)(204));
            this.btnClose.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnClose.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnClose.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnClose.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnClose.Location = new System.Drawing.Point(564, 504);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 25);
            this.btnClose.TabIndex = 274;
            this.btnClose.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // btnHelp
            // 
            this.btnHelp.ColorText = Color.White;
            this.btnHelp.ColorTextDisabledColor = Color.Gainsboro;
            this.btnHelp.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)(204));
            this.btnHelp.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnHelp.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnHelp.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnHelp.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnHelp.Location = new System.Drawing.Point(688, 504);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 25);
            this.btnHelp.TabIndex = 275;
            this.btnHelp.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(754, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 302;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // lbDurationStr
            // 
            this.lbDurationStr.AutoEllipsis = true;
            this.lbDurationStr.AutoSize = false;
            this.lbDurationStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDurationStr.ForeColor = Color.White;
            this.lbDurationStr.Location = new System.Drawing.Point(155, 277);
            this.lbDurationStr.Name = "lbDurationStr";
            this.lbDurationStr.Size = new System.Drawing.Size(140, 36);
            this.lbDurationStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDurationStr.StateCommon.TextColor = Color.White;
            this.lbDurationStr.Text = "Scan type:";
            this.lbDurationStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRunTypeStr
            // 
            this.lbRunTypeStr.AutoEllipsis = true;
            this.lbRunTypeStr.AutoSize = false;
            this.lbRunTypeStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRunTypeStr.ForeColor = Color.White;
            this.lbRunTypeStr.Location = new System.Drawing.Point(155, 200);
            this.lbRunTypeStr.Name = "lbRunTypeStr";
            this.lbRunTypeStr.Size = new System.Drawing.Size(140, 36);
            this.lbRunTypeStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRunTypeStr.StateCommon.TextColor = Color.White;
            this.lbRunTypeStr.Text = "Scan type:";
            this.lbRunTypeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanTypeStr
            // 
            this.lbScanTypeStr.AutoEllipsis = true;
            this.lbScanTypeStr.AutoSize = false;
            this.lbScanTypeStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbScanTypeStr.ForeColor = Color.White;
            this.lbScanTypeStr.Location = new System.Drawing.Point(155, 164);
            this.lbScanTypeStr.Name = "lbScanTypeStr";
            this.lbScanTypeStr.Size = new System.Drawing.Size(140, 36);
            this.lbScanTypeStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbScanTypeStr.StateCommon.TextColor = Color.White;
            this.lbScanTypeStr.Text = "Scan type:";
            this.lbScanTypeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefVerStr
            // 
            this.lbDefVerStr.AutoEllipsis = true;
            this.lbDefVerStr.AutoSize = false;
            this.lbDefVerStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDefVerStr.ForeColor = Color.White;
            this.lbDefVerStr.Location = new System.Drawing.Point(155, 236);
            this.lbDefVerStr.Name = "lbDefVerStr";
            this.lbDefVerStr.Size = new System.Drawing.Size(140, 36);
            this.lbDefVerStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDefVerStr.StateCommon.TextColor = Color.White;
            this.lbDefVerStr.Text = "Scan type:";
            this.lbDefVerStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilesScannedStr
            // 
            this.lbFilesScannedStr.AutoEllipsis = true;
            this.lbFilesScannedStr.AutoSize = false;
            this.lbFilesScannedStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbFilesScannedStr.ForeColor = Color.White;
            this.lbFilesScannedStr.Location = new System.Drawing.Point(574, 173);
            this.lbFilesScannedStr.Name = "lbFilesScannedStr";
            this.lbFilesScannedStr.Size = new System.Drawing.Size(90, 18);
            this.lbFilesScannedStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbFilesScannedStr.StateCommon.TextColor = Color.White;
            this.lbFilesScannedStr.Text = "123456";
            this.lbFilesScannedStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTracesFilesStr
            // 
            this.lbTracesFilesStr.AutoEllipsis = true;
            this.lbTracesFilesStr.AutoSize = false;
            this.lbTracesFilesStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbTracesFilesStr.ForeColor = Color.White;
            this.lbTracesFilesStr.Location = new System.Drawing.Point(574, 209);
            this.lbTracesFilesStr.Name = "lbTracesFilesStr";
            this.lbTracesFilesStr.Size = new System.Drawing.Size(94, 18);
            this.lbTracesFilesStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbTracesFilesStr.StateCommon.TextColor = Color.White;
            this.lbTracesFilesStr.Text = "123456";
            this.lbTracesFilesStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTracesDetectedFiles
            // 
            this.lbTracesDetectedFiles.AutoEllipsis = true;
            this.lbTracesDetectedFiles.AutoSize = false;
            this.lbTracesDetectedFiles.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbTracesDetectedFiles.ForeColor = Color.White;
            this.lbTracesDetectedFiles.Location = new System.Drawing.Point(394, 200);
            this.lbTracesDetectedFiles.Name = "lbTracesDetectedFiles";
            this.lbTracesDetectedFiles.Size = new System.Drawing.Size(160, 36);
            this.lbTracesDetectedFiles.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbTracesDetectedFiles.StateCommon.TextColor = Color.White;
            this.lbTracesDetectedFiles.Text = "Traces detected:";
            this.lbTracesDetectedFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilesScanned
            // 
            this.lbFilesScanned.AutoEllipsis = true;
            this.lbFilesScanned.AutoSize = false;
            this.lbFilesScanned.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbFilesScanned.ForeColor = Color.White;
            this.lbFilesScanned.Location = new System.Drawing.Point(394, 164);
            this.lbFilesScanned.Name = "lbFilesScanned";
            this.lbFilesScanned.Size = new System.Drawing.Size(180, 36);
            this.lbFilesScanned.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbFilesScanned.StateCommon.TextColor = Color.White;
            this.lbFilesScanned.Text = "Files scanned:";
            this.lbFilesScanned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDuration
            // 
            this.lbDuration.AutoEllipsis = true;
            this.lbDuration.AutoSize = false;
            this.lbDuration.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDuration.ForeColor = Color.White;
            this.lbDuration.Location = new System.Drawing.Point(12, 277);
            this.lbDuration.Name = "lbDuration";
            this.lbDuration.Size = new System.Drawing.Size(140, 36);
            this.lbDuration.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDuration.StateCommon.TextColor = Color.White;
            this.lbDuration.Text = "Duration:";
            this.lbDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDefinitions
            // 
            this.lbDefinitions.AutoEllipsis = true;
            this.lbDefinitions.AutoSize = false;
            this.lbDefinitions.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDefinitions.ForeColor = Color.White;
            this.lbDefinitions.Location = new System.Drawing.Point(12, 236);
            this.lbDefinitions.Name = "lbDefinitions";
            this.lbDefinitions.Size = new System.Drawing.Size(140, 36);
            this.lbDefinitions.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbDefinitions.StateCommon.TextColor = Color.White;
            this.lbDefinitions.Text = "Definitions version:";
            this.lbDefinitions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRunType
            // 
            this.lbRunType.AutoEllipsis = true;
            this.lbRunType.AutoSize = false;
            this.lbRunType.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRunType.ForeColor = Color.White;
            this.lbRunType.Location = new System.Drawing.Point(12, 200);
            this.lbRunType.Name = "lbRunType";
            this.lbRunType.Size = new System.Drawing.Size(140, 36);
            this.lbRunType.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRunType.StateCommon.TextColor = Color.White;
            this.lbRunType.Text = "Run type:";
            this.lbRunType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanType
            // 
            this.lbScanType.AutoEllipsis = true;
            this.lbScanType.AutoSize = false;
            this.lbScanType.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbScanType.ForeColor = Color.White;
            this.lbScanType.Location = new System.Drawing.Point(12, 164);
            this.lbScanType.Name = "lbScanType";
            this.lbScanType.Size = new System.Drawing.Size(140, 36);
            this.lbScanType.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbScanType.StateCommon.TextColor = Color.White;
            this.lbScanType.Text = "Scan type:";
            this.lbScanType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRisksCleanedStr
            // 
            this.lbRisksCleanedStr.AutoEllipsis = true;
            this.lbRisksCleanedStr.AutoSize = false;
            this.lbRisksCleanedStr.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRisksCleanedStr.ForeColor = Color.White;
            this.lbRisksCleanedStr.Location = new System.Drawing.Point(574, 245);
            this.lbRisksCleanedStr.Name = "lbRisksCleanedStr";
            this.lbRisksCleanedStr.Size = new System.Drawing.Size(140, 18);
            this.lbRisksCleanedStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbRisksCleanedStr.StateCommon.TextColor = Color.White;
            this.lbRisksCleanedStr.Text = "None";
            this.lbRisksCleanedStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReviewScanDetails
            // 
            this.lbReviewScanDetails.AutoEllipsis = true;
            this.lbReviewScanDetails.AutoSize = false;
            this.lbReviewScanDetails.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbReviewScanDetails.ForeColor = Color.White;
            this.lbReviewScanDetails.Location = new System.Drawing.Point(12, 71);
            this.lbReviewScanDetails.Name = "lbReviewScanDetails";
            this.lbReviewScanDetails.Size = new System.Drawing.Size(776, 54);
            this.lbReviewScanDetails.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
            this.lbReviewScanDetails.StateCommon.TextColor = Color.White;
            this.lbReviewScanDetails.Text = "Review scan details including summary and specific information on risks detected and cleaned. Select a particular risk and click Risk details for more information.";
            this.lbReviewScanDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // imageList
            // 
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(100, 11);
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // popScanReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.popScanReport;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.lbReviewScanDetails);
            this.Controls.Add(this.lbRisksCleanedStr);
            this.Controls.Add(this.lbDurationStr);
            this.Controls.Add(this.lbRunTypeStr);
            this.Controls.Add(this.lbScanTypeStr);
            this.Controls.Add(this.lbDefVerStr);
            this.Controls.Add(this.lbFilesScannedStr);
            this.Controls.Add(this.lbTracesFilesStr);
            this.Controls.Add(this.lbTracesDetectedFiles);
            this.Controls.Add(this.lbFilesScanned);
            this.Controls.Add(this.lbDuration);
            this.Controls.Add(this.lbDefinitions);
            this.Controls.Add(this.lbRunType);
            this.Controls.Add(this.lbScanType);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbScanCleanSummary);
            this.Controls.Add(this.lbScanDetails);
            this.Controls.Add(this.btnRiskDetails);
            this.Controls.Add(this.lbRisksCleaned);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popScanReport";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "popScanReport";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
