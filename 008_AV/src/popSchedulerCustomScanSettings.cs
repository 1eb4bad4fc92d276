/*
 * Shows a borderless dialog for editing the list of folders for one scheduled custom scan. The
 * list is stored as a text file, one path per line, whose name is a fixed prefix followed by the
 * dialog's Guid. The constructor builds the list control, then fills it from that file if the file
 * exists. Browse adds folders, skipping case-insensitive duplicates, and Remove deletes the
 * checked rows. Apply rewrites the file and returns DialogResult.OK. Apply stays enabled only
 * while the list holds at least one folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AV.ListView;
using AV.Translation;
using Helper;
using Setup;

namespace AV
{
    public class popSchedulerCustomScanSettings : Form
    {
        /// <summary>
        /// Names the scan whose folder file this dialog edits; it is fixed once the constructor
        /// finishes.
        /// </summary>
        public Guid Guid;
        /// <summary>
        /// Built as prefix plus Guid.ToString(), so each Guid maps to its own file that
        /// SaveSettings overwrites.
        /// </summary>
        private string _filePath;
        private GlacialList list;
        private IContainer components = null;
        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.TabSettings bnRemoveFolder;
        private AV.Buttons.TabSettings btnBrowseFolders;
        private FolderBrowserDialog folderBrowser;
        private AV.Buttons.TabSettings btnApply;

        /// <summary>
        /// A brand-new Guid has no file yet, so this overload opens with an empty list.
        /// </summary>
        public popSchedulerCustomScanSettings() : this(Guid.NewGuid())
        {
        }

        /// <summary>
        /// InitializeList must run before the file is read, because loading adds items to the list
        /// it creates.
        /// </summary>
        public popSchedulerCustomScanSettings(Guid guid)
        {
            InitializeComponent();
            InitializeList();

            // Guid.Empty is not used as the file suffix; a fresh Guid takes its place.
            if (guid == Guid.Empty)
            {
                Guid = Guid.NewGuid();
            }
            else
            {
                Guid = guid;
            }

            _filePath = Helper.Helper.ScanFolderListFileSchedulerPrefix + Guid;

            btnBrowseFolders.Text = Strings.btnBrowseFolders;
            bnRemoveFolder.Text = Strings.Scan_Remove_folder;
            
            btnApply.Text = Strings.btnApply;
            
            if (File.Exists(_filePath))
            {
                // Lines are added one at a time, so even a blank line becomes a row.
                list.Items.Clear();
                using (TextReader reader = new StreamReader(_filePath))
                {
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Each stored line becomes one row; Tag holds the same path, while
                        // SaveSettings reads only Text.
                        GLItem item = list.Items.Add(line);
                        item.Tag = line;
                    }
                }
            }

            // An empty or missing file leaves Apply disabled until a folder is added.
            btnApply.Enabled = list.Items.Count > 0;
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its children bottom-to-top with double
        /// buffering, which cuts flicker on this custom-drawn form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var createParams = base.CreateParams;
                createParams.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return createParams;
            }
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Truncates the file (append is false) and writes one row per line in list order; rows
        /// with null Text are skipped, and an empty list leaves an empty file.
        /// </summary>
        private void SaveSettings()
        {
            using (TextWriter writer = new StreamWriter(_filePath, false))
            {
                foreach (GLItem item in list.Items)
                {
                    string text = item.Text;
                    
                    if (text != null)
                    {
                        writer.WriteLine(text);
                    }
                }
            }
        }

        /// <summary>
        /// The form has no border or title bar, so mouse moves over it are passed with its handle
        /// to Window.Move.
        /// </summary>
        private void popSchedulerCustomScanSettings_MouseMove(object sender, MouseEventArgs e)
        {
            Window.Move(Handle, e.X, e.Y);
        }

        private void bnRemoveFolder_BtnClick(object sender, EventArgs e)
        {
            // With nothing checked, the list and buttons are left untouched.
            if (list.CheckedItemsCount() == 0)
            {
                return;
            }

            // BeginUpdate/EndUpdate wrap the bulk removal so the list repaints once rather than
            // per row.
            list.BeginUpdate();
            list.Items.RemoveRange(list.CheckedItems());
            list.EndUpdate();

            // Both buttons are re-evaluated from the list as it is after removal.
            bnRemoveFolder.Enabled = list.CheckedItemsCount() > 0;

            btnApply.Enabled = list.Items.Count > 0;
        }

        private void btnBrowseFolder_BtnClick(object sender, EventArgs e)
        {
            // Starts browsing at the last chosen folder if it still exists, otherwise at the
            // MyComputer special folder.
            if (string.IsNullOrEmpty(Config.LastFolderPath) ||
                !Directory.Exists(Config.LastFolderPath))
            {
                folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            }
            else
            {
                folderBrowser.SelectedPath = Config.LastFolderPath;
            }

            if (folderBrowser.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Remembered even when the folder turns out to be a duplicate.
            Config.LastFolderPath = folderBrowser.SelectedPath;

            // A duplicate is silently ignored, so picking "c:\data" when "C:\Data" is listed adds
            // nothing.
            if (!FolderAlreadyAdded(folderBrowser.SelectedPath))
            {
                list.Items.Add(folderBrowser.SelectedPath);
                list.Refresh();
            }

            btnApply.Enabled = list.Items.Count > 0;
        }

        private bool FolderAlreadyAdded(string folder)
        {
            foreach (GLItem item in list.Items)
            {
                // A linear scan with current-culture, case-insensitive matching on the row text;
                // an exact string match is required, so a parent and its subfolder both count as
                // distinct.
                if (string.Equals(folder, item.Text, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps Remove enabled only while at least one row is checked.
        /// </summary>
        private void list_ItemClicked(object sender, ClickEventArgs e)
        {
            bnRemoveFolder.Enabled = list.CheckedItemsCount() > 0;
        }

        /// <summary>
        /// The file is written before DialogResult is set, because setting DialogResult closes a
        /// modally shown form.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            SaveSettings();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the list in code with one checkbox column whose width scales with DpiRatio, e.g.
        /// 360 × 1.25 = 450 pixels; the header is hidden.
        /// </summary>
        private void InitializeList()
        {
            // 
            // list
            // 
            list = new GlacialList();

            list.Columns.Add("", (int)(360 * BaseForm.DpiRatio));
            list.Columns[0].CheckBoxes = true;
            list.AllowColumnResize = true;
            list.AllowMultiselect = true;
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
            list.ControlStyle = GLControlStyles.XP;
            list.ForeColor = Color.Black;
            list.FullRowSelect = true;
            list.GridColor = Color.FromArgb(240, 240, 240);
            list.GridLines = GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = GLGridLineStyles.gridNone;
            list.GridLineWidth = 1;
            list.GridTypes = GLGridTypes.gridNormal;
            list.HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            list.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            list.HeaderHeight = 22;
            list.HeaderVisible = false;
            list.HeaderWordWrap = false;
            list.HotColumnTracking = false;
            list.HotItemTracking = true;
            list.HotTrackingColor = Color.SlateGray;
            list.HoverEvents = false;
            list.HoverTime = 1;
            list.ImageColumnAccending = Properties.Resources.triangle2;
            list.ImageColumnDescending = Properties.Resources.triangle1;
            list.ImageList = null;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new Point(12, 62);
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
            list.Size = new Size(376, 192);
            list.SortType = SortTypes.None;
            list.SuperFlatClickedColor = Color.LightBlue;
            list.SuperFlatHeaderColor = Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);
            // Hooked here because the list is not created by InitializeComponent.
            list.ItemClicked += list_ItemClicked;
            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bnRemoveFolder starts disabled and is only enabled once a row is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.bnRemoveFolder = new AV.Buttons.TabSettings();
            this.btnBrowseFolders = new AV.Buttons.TabSettings();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.btnApply = new AV.Buttons.TabSettings();
            this.SuspendLayout();
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(353, 2);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 109;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // bnRemoveFolder
            // 
            this.bnRemoveFolder.ColorText = System.Drawing.Color.Black;
            this.bnRemoveFolder.Enabled = false;
            this.bnRemoveFolder.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnRemoveFolder.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.bnRemoveFolder.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.bnRemoveFolder.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.bnRemoveFolder.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.bnRemoveFolder.Location = new System.Drawing.Point(12, 260);
            this.bnRemoveFolder.Name = "bnRemoveFolder";
            this.bnRemoveFolder.Size = new System.Drawing.Size(100, 25);
            this.bnRemoveFolder.TabIndex = 257;
            this.bnRemoveFolder.BtnClick += new System.EventHandler(this.bnRemoveFolder_BtnClick);
            // 
            // btnBrowseFolders
            // 
            this.btnBrowseFolders.ColorText = System.Drawing.Color.Black;
            this.btnBrowseFolders.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBrowseFolders.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.btnBrowseFolders.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.btnBrowseFolders.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.btnBrowseFolders.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.btnBrowseFolders.Location = new System.Drawing.Point(128, 260);
            this.btnBrowseFolders.Name = "btnBrowseFolders";
            this.btnBrowseFolders.Size = new System.Drawing.Size(100, 25);
            this.btnBrowseFolders.TabIndex = 256;
            this.btnBrowseFolders.BtnClick += new System.EventHandler(this.btnBrowseFolder_BtnClick);
            // 
            // folderBrowser
            // 
            this.folderBrowser.ShowNewFolderButton = false;
            // 
            // btnApply
            // 
            this.btnApply.ColorText = System.Drawing.Color.Black;
            this.btnApply.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnApply.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.btnApply.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.btnApply.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.btnApply.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.btnApply.Location = new System.Drawing.Point(288, 260);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 25);
            this.btnApply.TabIndex = 256;
            this.btnApply.BtnClick += new System.EventHandler(this.btnApply_Click);
            // 
            // popSchedulerCustomScanSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.popHistoryOptions;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.bnRemoveFolder);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnBrowseFolders);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popSchedulerCustomScanSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popSchedulerCustomScanSettings";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popSchedulerCustomScanSettings_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
