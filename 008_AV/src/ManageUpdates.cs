/*
 * A WinForms page that shows the update state of the threat definitions and of the application,
 * and offers one button to update the definitions and one to update the application. The
 * constructor builds the designer layout, fills in translated and branded texts, then applies skin
 * colours. UpdateGui reads the shared Global.Proxy and Global.Settings to fill the version, the
 * time since the last update and the frequency labels. It runs again after each update action so
 * the page shows the new values. Every handler calls into BaseFrm, which must be assigned before
 * the page receives input.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;
using Application = System.Windows.Forms.Application;

namespace AV
{
    public class ManageUpdates : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Title-bar buttons that forward to the host form's close and minimise actions.
        /// </summary>
        private CloseMin btnCloseX;
        private CloseMin btnMin;
        private KryptonWrapLabel lbManageTitle;
        private KryptonWrapLabel lbManageLongText;
        private KryptonWrapLabel lbUpdates;
        private KryptonWrapLabel lbFromHere;
        private KryptonWrapLabel lbThreathDefinitions;
        private KryptonWrapLabel lbDefVersion;
        private KryptonWrapLabel lbDefUpdate;
        private KryptonWrapLabel lbUpdateFrequency;
        private KryptonWrapLabel lbVersionDef;
        private KryptonWrapLabel lbUpdate;
        private KryptonWrapLabel lbFrequency;
        /// <summary>
        /// Enabled or disabled from the engine state each time UpdateGui runs.
        /// </summary>
        private TabSettings btnCheckForNewer;
        /// <summary>
        /// Hidden in the designer and has no click handler in this class.
        /// </summary>
        private TabSettings btnReapply;
        private KryptonWrapLabel lbSoftware;
        private KryptonWrapLabel lbSoftVersion;
        private KryptonWrapLabel lbUpdateStatus;
        /// <summary>
        /// Shows the application update status; the application-update click replaces its text when
        /// the update call returns false.
        /// </summary>
        private KryptonWrapLabel lbTekuci;
        private TabSettings btnCheckForAVUpdates;
        private TabSettings btnBack;
        private PictureBox pictureBox1;
        /// <summary>
        /// These members are public, so code outside the control can reach them; this class never
        /// sets lbPhone's text.
        /// </summary>
        public KryptonWrapLabel lbHelp;
        private TransparentTablePanel tableLayoutPanel1;
        private TransparentTablePanel tableLayoutPanel2;
        private KryptonWrapLabel lbVersionSoft;
        private TransparentTablePanel tableLayoutPanel3;
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        public PictureBox pbPhone;

        /// <summary>
        /// Host form that handles closing, dragging, dimming, page switching and app updates; every
        /// handler dereferences it.
        /// </summary>
        public BaseForm BaseFrm { get; set; }
        public ManageUpdates()
        {
            // Must run first: the fields are null until it runs, and the assignments below
            // overwrite its placeholder texts.
            InitializeComponent();
            lbManageTitle.Text = String.Format(Translation.Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Translation.Strings.Manage_lbManageLongText;
            lbUpdates.Text = String.Format(Translation.Strings.Manage_lbUpdates, LabelSetup.LabelName);
            lbFromHere.Text = String.Format(Translation.Strings.ManageUpdates_InitializeComponent_From_here__you_can_control, LabelSetup.LabelName);
            lbSoftware.Text = String.Format(Translation.Strings.ManageUpdates_InitializeComponent_Antivirus_Software, LabelSetup.LabelName);
            lbThreathDefinitions.Text = Translation.Strings.ManageUpdates_InitializeComponent_Threath_Definitions_Update;
            lbSoftware.Text = String.Format(Translation.Strings.ManageUpdates_InitializeComponent_Antivirus_Software, LabelSetup.LabelName);
            lbDefVersion.Text = Translation.Strings.ManageHistory_ManageHistory_Definition_version + ":";
            lbDefUpdate.Text = Translation.Strings.ManageUpdates_InitializeComponent_Definition_last_update_;
            lbUpdateFrequency.Text = Translation.Strings.ManageUpdates_InitializeComponent_Update_frequency_;
            lbSoftVersion.Text = String.Format(Translation.Strings.ManageUpdates_InitializeComponent_Antivirus_software_version_, LabelSetup.LabelName);
            lbUpdateStatus.Text = Translation.Strings.ManageUpdates_InitializeComponent_Update_status_;
            lbTekuci.Text = Translation.Strings.ManageUpdates_InitializeComponent_Current_version_installed;
            btnCheckForNewer.Text = Translation.Strings.btnCheckForNewer;
            // Sized to the measured translated text plus 20 px of padding, so long translations
            // fit on the button.
            btnCheckForNewer.Width = TextRenderer.MeasureText(Translation.Strings.btnCheckForNewer, btnCheckForNewer.Font).Width + 20;
            btnReapply.Text = Translation.Strings.btnReapply;
            btnCheckForAVUpdates.Text = String.Format(Translation.Strings.btnCheckForAVUpdates, LabelSetup.LabelName);
            btnBack.Text = Translation.Strings.Back;
            lbVersionSoft.Text = Helper.Helper.ApplicationVersionStr;
            lbHelp.Text = Translation.Strings.btnHelp;
            // Runs last so that its colours override the colours set in the designer.
            SetSkin();
        }

        /// <summary>
        /// Link-style labels get Skin.LinksTextColor and the plain labels get Skin.GlobalTextColor.
        /// </summary>
        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = lbFrequency.StateCommon.TextColor = lbVersionSoft.StateCommon.TextColor = Skin.LinksTextColor;
            var currentCultureName = Helper.Helper.MyCultureInfo();
            switch (currentCultureName)
            {
                // For the "da" culture only, the application-update button drops from the
                // designer's 9-point font to 8-point bold.
                case "da": btnCheckForAVUpdates.Font = new Font("Trebuchet MS", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204))); break;
            }
            lbManageLongText.StateCommon.TextColor = lbUpdates.StateCommon.TextColor = lbFromHere.StateCommon.TextColor = lbThreathDefinitions.StateCommon.TextColor = lbDefUpdate.StateCommon.TextColor =
                lbUpdateFrequency.StateCommon.TextColor = lbVersionDef.StateCommon.TextColor = lbUpdate.StateCommon.TextColor = lbSoftware.StateCommon.TextColor = lbSoftVersion.StateCommon.TextColor =
                    lbUpdateStatus.StateCommon.TextColor = lbTekuci.StateCommon.TextColor = lbDefVersion.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        public void UpdateGui()
        {
            lbVersionDef.Text = Global.Proxy.DefinitionsVersion;
            // DateTime.MinValue means no update was recorded, so the value falls back to today's
            // midnight and the label shows the time since midnight.
            var lastUpdateDate = Global.Settings.UpdateDate != DateTime.MinValue ? Global.Settings.UpdateDate : DateTime.Today;
            TimeSpan ts = DateTime.Now.Subtract(lastUpdateDate);
            // Each unit is rounded on its own with banker's rounding. For 90 minutes, days =
            // round(0.0625) = 0 and hours = round(1.5) = 2, so the label reads "2 hours". For 13
            // hours, days = round(0.54) = 1, so it reads "1 day".
            var hours = (int)Math.Round(ts.TotalHours);
            var days = (int)Math.Round(ts.TotalDays);
            var minutes = (int)Math.Round(ts.TotalMinutes);
            // The plural word is used only for counts above 1; 0 and 1 both take the singular.
            String msgDays = String.Format("{0} {1}", days, days > 1 ? Translation.Strings.ManageUpdates_UpdateGui_days : Translation.Strings.ManageUpdates_UpdateGui_day);
            String msgHours = String.Format("{0} {1}", hours, hours > 1 ? Translation.Strings.ManageUpdates_UpdateGui_hours : Translation.Strings.ManageUpdates_UpdateGui_hour);
            String msgMinutes = String.Format("{0} {1}", minutes, minutes > 1 ? Translation.Strings.ManageUpdates_UpdateGui_minutes : Translation.Strings.ManageUpdates_UpdateGui_minute);

            // The largest unit with a nonzero rounded value wins. Under 30 seconds, all three
            // values round to 0 and the label shows "0" with the singular minute word.
            if (days > 0)
            {
                lbUpdate.Text = msgDays;
            }
            else if (hours > 0)
            {
                lbUpdate.Text = msgHours;
            }
            else
            {
                lbUpdate.Text = msgMinutes;
            }
            // The setting is in minutes, as GetUpdateFrequencyString reads it. The
            // on-service-start note is appended after the frequency text.
            lbFrequency.Text = GetUpdateFrequencyString(Global.Settings.DefinitionsUpdateInterval);
            if (Global.Settings.CheckForUpdatesOnServiceStart)
            {
                lbFrequency.Text += " " + Translation.Strings.TxtOnServiceStart;
            }
            // Stays disabled while the engine reports UpdateError, until UpdateGui runs again.
            btnCheckForNewer.Enabled = Global.Proxy.AvState != AvSrvEngine.AvState.UpdateError;
        }

        /// <summary>
        /// Maps the preset intervals to their own texts and -1 to manual. Any other value becomes a
        /// minute count, so 45 gives "45 minutes" and 1 gives "1 minute".
        /// </summary>
        public string GetUpdateFrequencyString(int updateInterval)
        {
            switch (updateInterval)
            {
                case 15:
                    return Translation.Strings.popSettings_InitializeComponent_Every_15_minutes;
                case 30:
                    return Translation.Strings.popSettings_InitializeComponent_Every_30_minutes;
                case 60:
                    return Translation.Strings.popSettings_InitializeComponent_Hourly;
                case 180:
                    return Translation.Strings.popSettings_InitializeComponent_Every_3_hours;
                case 360:
                    return Translation.Strings.popSettings_InitializeComponent_Every_6_hours;
                case 720:
                    return Translation.Strings.popSettings_InitializeComponent_Twice_daily;
                case 1440:
                    return Translation.Strings.popSettings_InitializeComponent_Daily;
                case -1:
                    return Translation.Strings.Manually;
                default:
                    return String.Format("{0} {1}", updateInterval, updateInterval == 1 ? Translation.Strings.ManageUpdates_UpdateGui_minute : Translation.Strings.ManageUpdates_UpdateGui_minutes);
            }
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        /// <summary>
        /// A mouse-down on the page background is passed to the host, which moves the window.
        /// </summary>
        private void ManageUpdates_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }
        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// Blocked only when the copy is both unregistered and past its trial; a registered copy
        /// always goes through.
        /// </summary>
        private void btnCheckForNewer_BtnClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            TryUpdate();
        }
        /// <summary>
        /// Dims the host, then shows PopUpdate as a modal dialog. Manual start position keeps the
        /// location that CenterToForm sets. ShowDialog blocks until the dialog closes, then the
        /// host is undimmed and the labels are refreshed.
        /// </summary>
        private void TryUpdate()
        {
            BaseFrm.DimAll();
            var popUpdate = new PopUpdate(false, BaseFrm) { StartPosition = FormStartPosition.Manual };
            Window.CenterToForm(popUpdate, BaseFrm);
            popUpdate.ShowDialog();
            BaseFrm.UnDimAll();
            UpdateGui();
        }

        private void btnCheckForAVUpdates_BtnClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                var st = DateTime.Now;
                // Waits about five seconds with a wait cursor, pumping messages every 30 ms so the
                // window keeps painting.
                while ((DateTime.Now - st).Seconds < 5)
                {
                    Application.DoEvents();
                    Thread.Sleep(30);
                }
                BaseFrm.DimAll();
                // Passes the update-available flag and the force flag to the host. A false result
                // switches the status label to the needs-update text.
                if (!BaseFrm.UpdateApp(LocalSettings.UpdateAvailable(), Global.ForceUpdate))
                {
                    lbTekuci.Text = Translation.Strings.Overview_lbNeedUpdate;
                }
                BaseFrm.UnDimAll();
            }
            finally
            {
                // The cursor is restored even if the update call throws.
                Cursor = Cursors.Default;
            }
            // Reached only when no exception escaped, so the labels are refreshed after a
            // completed attempt.
            UpdateGui();
        }
        #region City
        /// <summary>
        /// Runs the default constructor, then moves the given header controls onto this page; a
        /// WinForms control has one parent, so they leave their old container. lbScan is hidden
        /// here.
        /// </summary>
        public ManageUpdates(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose comes from code (disposing is true) and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an 850×550 page scaled by DPI. Three table panels hold the label and
        /// value pairs. Texts set here are placeholders that the constructor and UpdateGui replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbManageTitle = new KryptonWrapLabel();
            this.lbManageLongText = new KryptonWrapLabel();
            this.lbUpdates = new KryptonWrapLabel();
            this.lbFromHere = new KryptonWrapLabel();
            this.lbThreathDefinitions = new KryptonWrapLabel();
            this.lbSoftware = new KryptonWrapLabel();
            this.pictureBox1 = new PictureBox();
            this.lbHelp = new KryptonWrapLabel();
            this.lbUpdateStatus = new KryptonWrapLabel();
            this.lbTekuci = new KryptonWrapLabel();
            this.tableLayoutPanel3 = new TransparentTablePanel();
            this.tableLayoutPanel2 = new TransparentTablePanel();
            this.lbSoftVersion = new KryptonWrapLabel();
            this.lbVersionSoft = new KryptonWrapLabel();
            this.tableLayoutPanel1 = new TransparentTablePanel();
            this.lbDefVersion = new KryptonWrapLabel();
            this.lbDefUpdate = new KryptonWrapLabel();
            this.lbUpdateFrequency = new KryptonWrapLabel();
            this.lbVersionDef = new KryptonWrapLabel();
            this.lbUpdate = new KryptonWrapLabel();
            this.lbFrequency = new KryptonWrapLabel();
            this.btnBack = new TabSettings();
            this.btnCheckForAVUpdates = new TabSettings();
            this.btnReapply = new TabSettings();
            this.btnCheckForNewer = new TabSettings();
            this.btnMin = new CloseMin();
            this.btnCloseX = new CloseMin();
            this.tfpPhone = new TransparentFlowPanel();
            this.pbPhone = new PictureBox();
            this.lbPhone = new KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbManageTitle
            // 
            this.lbManageTitle.AutoEllipsis = true;
            this.lbManageTitle.AutoSize = false;
            this.lbManageTitle.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbManageTitle.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbManageTitle.Location = new Point(125, 80);
            this.lbManageTitle.Name = "lbManageTitle";
            this.lbManageTitle.Size = new Size(600, 24);
            this.lbManageTitle.StateCommon.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbManageTitle.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbManageTitle.Text = "MANAGE ANTIVIRUS";
            this.lbManageTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbManageLongText
            // 
            this.lbManageLongText.AutoEllipsis = true;
            this.lbManageLongText.AutoSize = false;
            this.lbManageLongText.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbManageLongText.ForeColor = Color.White;
            this.lbManageLongText.Location = new Point(0, 114);
            this.lbManageLongText.Name = "lbManageLongText";
            this.lbManageLongText.Size = new Size(850, 36);
            this.lbManageLongText.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbManageLongText.StateCommon.TextColor = Color.White;
            this.lbManageLongText.Text = "Manage your history, quarantine, blocked risks, allowed risks and schedule scans of your computerof your computer";
            this.lbManageLongText.TextAlign = ContentAlignment.TopCenter;
            // 
            // lbUpdates
            // 
            this.lbUpdates.AutoEllipsis = true;
            this.lbUpdates.AutoSize = false;
            this.lbUpdates.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdates.ForeColor = Color.White;
            this.lbUpdates.Location = new Point(125, 204);
            this.lbUpdates.Name = "lbUpdates";
            this.lbUpdates.Size = new Size(600, 23);
            this.lbUpdates.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdates.StateCommon.TextColor = Color.White;
            this.lbUpdates.Text = "Antivirus updates";
            this.lbUpdates.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbFromHere
            // 
            this.lbFromHere.AutoEllipsis = true;
            this.lbFromHere.AutoSize = false;
            this.lbFromHere.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFromHere.ForeColor = Color.White;
            this.lbFromHere.Location = new Point(0, 235);
            this.lbFromHere.Name = "lbFromHere";
            this.lbFromHere.Size = new Size(850, 40);
            this.lbFromHere.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFromHere.StateCommon.TextColor = Color.White;
            this.lbFromHere.Text = "From here, you can control how Antivirus updates itself on your computer";
            this.lbFromHere.TextAlign = ContentAlignment.TopCenter;
            // 
            // lbThreathDefinitions
            // 
            this.lbThreathDefinitions.AutoEllipsis = true;
            this.lbThreathDefinitions.AutoSize = false;
            this.lbThreathDefinitions.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbThreathDefinitions.ForeColor = Color.White;
            this.lbThreathDefinitions.Location = new Point(0, 275);
            this.lbThreathDefinitions.Name = "lbThreathDefinitions";
            this.lbThreathDefinitions.Size = new Size(425, 23);
            this.lbThreathDefinitions.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbThreathDefinitions.StateCommon.TextColor = Color.White;
            this.lbThreathDefinitions.Text = "Threath Definitions Update";
            this.lbThreathDefinitions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbSoftware
            // 
            this.lbSoftware.AutoEllipsis = true;
            this.lbSoftware.AutoSize = false;
            this.lbSoftware.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSoftware.ForeColor = Color.White;
            this.lbSoftware.Location = new Point(425, 275);
            this.lbSoftware.Name = "lbSoftware";
            this.lbSoftware.Size = new Size(425, 23);
            this.lbSoftware.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSoftware.StateCommon.TextColor = Color.White;
            this.lbSoftware.Text = "Antivirus Software";
            this.lbSoftware.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.Manage_AV_Updates_active;
            this.pictureBox1.Location = new Point(405, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 316;
            this.pictureBox1.TabStop = false;
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = false;
            this.lbHelp.Cursor = Cursors.Hand;
            this.lbHelp.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.ForeColor = Color.White;
            this.lbHelp.Location = new Point(640, 515);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new Size(60, 30);
            this.lbHelp.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.StateCommon.TextColor = Color.White;
            this.lbHelp.Text = "Help";
            this.lbHelp.TextAlign = ContentAlignment.MiddleLeft;
            this.lbHelp.Click += new EventHandler(this.lbHelp_Click);
            // 
            // lbUpdateStatus
            // 
            this.lbUpdateStatus.Anchor = AnchorStyles.Left;
            this.lbUpdateStatus.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdateStatus.ForeColor = Color.White;
            this.lbUpdateStatus.Location = new Point(3, 9);
            this.lbUpdateStatus.Name = "lbUpdateStatus";
            this.lbUpdateStatus.Size = new Size(108, 20);
            this.lbUpdateStatus.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdateStatus.StateCommon.TextColor = Color.White;
            this.lbUpdateStatus.Text = "Update status:";
            this.lbUpdateStatus.TextAlign = ContentAlignment.TopRight;
            // 
            // lbTekuci
            // 
            this.lbTekuci.Anchor = AnchorStyles.Left;
            this.lbTekuci.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbTekuci.ForeColor = Color.White;
            this.lbTekuci.Location = new Point(117, 9);
            this.lbTekuci.Name = "lbTekuci";
            this.lbTekuci.Size = new Size(171, 20);
            this.lbTekuci.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbTekuci.StateCommon.TextColor = Color.White;
            this.lbTekuci.Text = "Current version installed";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lbUpdateStatus, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbTekuci, 1, 0);
            this.tableLayoutPanel3.Location = new Point(430, 345);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(404, 39);
            this.tableLayoutPanel3.TabIndex = 360;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lbSoftVersion, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbVersionSoft, 1, 0);
            this.tableLayoutPanel2.Location = new Point(430, 301);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(404, 42);
            this.tableLayoutPanel2.TabIndex = 351;
            // 
            // lbSoftVersion
            // 
            this.lbSoftVersion.Anchor = AnchorStyles.Left;
            this.lbSoftVersion.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbSoftVersion.ForeColor = Color.White;
            this.lbSoftVersion.Location = new Point(3, 11);
            this.lbSoftVersion.MaximumSize = new Size(333, 40);
            this.lbSoftVersion.Name = "lbSoftVersion";
            this.lbSoftVersion.Size = new Size(230, 20);
            this.lbSoftVersion.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbSoftVersion.StateCommon.TextColor = Color.White;
            this.lbSoftVersion.Text = "Tallelor Antivirus software version:";
            this.lbSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbVersionSoft
            // 
            this.lbVersionSoft.Anchor = AnchorStyles.Left;
            this.lbVersionSoft.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbVersionSoft.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbVersionSoft.Location = new Point(239, 11);
            this.lbVersionSoft.Name = "lbVersionSoft";
            this.lbVersionSoft.Size = new Size(59, 20);
            this.lbVersionSoft.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbVersionSoft.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbVersionSoft.Text = "9.9.9.9";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 54.34783F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.65217F));
            this.tableLayoutPanel1.Controls.Add(this.lbDefVersion, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDefUpdate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbUpdateFrequency, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbVersionDef, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbUpdate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbFrequency, 1, 2);
            this.tableLayoutPanel1.Location = new Point(40, 301);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new Size(368, 123);
            this.tableLayoutPanel1.TabIndex = 334;
            // 
            // lbDefVersion
            // 
            this.lbDefVersion.Anchor = AnchorStyles.Left;
            this.lbDefVersion.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDefVersion.ForeColor = Color.White;
            this.lbDefVersion.Location = new Point(3, 10);
            this.lbDefVersion.Name = "lbDefVersion";
            this.lbDefVersion.Size = new Size(132, 20);
            this.lbDefVersion.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDefVersion.StateCommon.TextColor = Color.White;
            this.lbDefVersion.Text = "Definition version:";
            // 
            // lbDefUpdate
            // 
            this.lbDefUpdate.Anchor = AnchorStyles.Left;
            this.lbDefUpdate.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDefUpdate.ForeColor = Color.White;
            this.lbDefUpdate.Location = new Point(3, 51);
            this.lbDefUpdate.Name = "lbDefUpdate";
            this.lbDefUpdate.Size = new Size(159, 20);
            this.lbDefUpdate.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDefUpdate.StateCommon.TextColor = Color.White;
            this.lbDefUpdate.Text = "Definition last update:";
            // 
            // lbUpdateFrequency
            // 
            this.lbUpdateFrequency.Anchor = AnchorStyles.Left;
            this.lbUpdateFrequency.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdateFrequency.ForeColor = Color.White;
            this.lbUpdateFrequency.Location = new Point(3, 92);
            this.lbUpdateFrequency.Name = "lbUpdateFrequency";
            this.lbUpdateFrequency.Size = new Size(134, 20);
            this.lbUpdateFrequency.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdateFrequency.StateCommon.TextColor = Color.White;
            this.lbUpdateFrequency.Text = "Update frequency:";
            // 
            // lbVersionDef
            // 
            this.lbVersionDef.Anchor = AnchorStyles.Left;
            this.lbVersionDef.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbVersionDef.ForeColor = Color.White;
            this.lbVersionDef.Location = new Point(203, 10);
            this.lbVersionDef.Name = "lbVersionDef";
            this.lbVersionDef.Size = new Size(141, 20);
            this.lbVersionDef.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbVersionDef.StateCommon.TextColor = Color.White;
            this.lbVersionDef.Text = "99999(05/08/2014)";
            // 
            // lbUpdate
            // 
            this.lbUpdate.Anchor = AnchorStyles.Left;
            this.lbUpdate.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdate.ForeColor = Color.White;
            this.lbUpdate.Location = new Point(203, 51);
            this.lbUpdate.Name = "lbUpdate";
            this.lbUpdate.Size = new Size(120, 20);
            this.lbUpdate.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdate.StateCommon.TextColor = Color.White;
            this.lbUpdate.Text = "999 minutes ago";
            // 
            // lbFrequency
            // 
            this.lbFrequency.Anchor = AnchorStyles.Left;
            this.lbFrequency.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFrequency.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbFrequency.Location = new Point(203, 92);
            this.lbFrequency.Name = "lbFrequency";
            this.lbFrequency.Size = new Size(90, 20);
            this.lbFrequency.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFrequency.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbFrequency.Text = "na pola sata";
            // 
            // btnBack
            // 
            this.btnBack.ColorText = Color.White;
            this.btnBack.ColorTextDisabledColor = Color.Gainsboro;
            this.btnBack.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnBack.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnBack.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnBack.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnBack.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnBack.Location = new Point(715, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(100, 25);
            this.btnBack.TabIndex = 270;
            this.btnBack.BtnClick += new EventHandler(this.btnBack_BtnClick);
            // 
            // btnCheckForAVUpdates
            // 
            this.btnCheckForAVUpdates.AutoSize = true;
            this.btnCheckForAVUpdates.ColorText = Color.White;
            this.btnCheckForAVUpdates.ColorTextDisabledColor = Color.Gainsboro;
            this.btnCheckForAVUpdates.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnCheckForAVUpdates.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnCheckForAVUpdates.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnCheckForAVUpdates.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnCheckForAVUpdates.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnCheckForAVUpdates.Location = new Point(430, 430);
            this.btnCheckForAVUpdates.MinimumSize = new Size(250, 25);
            this.btnCheckForAVUpdates.Name = "btnCheckForAVUpdates";
            this.btnCheckForAVUpdates.Size = new Size(250, 25);
            this.btnCheckForAVUpdates.TabIndex = 253;
            this.btnCheckForAVUpdates.BtnClick += new EventHandler(this.btnCheckForAVUpdates_BtnClick);
            // 
            // btnReapply
            // 
            this.btnReapply.ColorText = Color.White;
            this.btnReapply.ColorTextDisabledColor = Color.Gainsboro;
            this.btnReapply.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnReapply.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnReapply.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnReapply.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnReapply.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnReapply.Location = new Point(40, 470);
            this.btnReapply.Name = "btnReapply";
            this.btnReapply.Size = new Size(200, 25);
            this.btnReapply.TabIndex = 230;
            this.btnReapply.Visible = false;
            // 
            // btnCheckForNewer
            // 
            this.btnCheckForNewer.AutoSize = true;
            this.btnCheckForNewer.ColorText = Color.White;
            this.btnCheckForNewer.ColorTextDisabledColor = Color.Gainsboro;
            this.btnCheckForNewer.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnCheckForNewer.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnCheckForNewer.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnCheckForNewer.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnCheckForNewer.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnCheckForNewer.Location = new Point(40, 430);
            this.btnCheckForNewer.MinimumSize = new Size(200, 25);
            this.btnCheckForNewer.Name = "btnCheckForNewer";
            this.btnCheckForNewer.Size = new Size(200, 25);
            this.btnCheckForNewer.TabIndex = 229;
            this.btnCheckForNewer.BtnClick += new EventHandler(this.btnCheckForNewer_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = Color.Transparent;
            this.btnMin.Cursor = Cursors.Hand;
            this.btnMin.Location = new Point(775, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new Size(30, 20);
            this.btnMin.TabIndex = 9;
            this.btnMin.BtnClick += new EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(805, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(45, 20);
            this.btnCloseX.TabIndex = 8;
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
            // 
            // tfpPhone
            // 
            this.tfpPhone.BackColor = Color.Transparent;
            this.tfpPhone.Controls.Add(this.pbPhone);
            this.tfpPhone.Controls.Add(this.lbPhone);
            this.tfpPhone.Location = new Point(470, 10);
            this.tfpPhone.Margin = new Padding(0);
            this.tfpPhone.Name = "tfpPhone";
            this.tfpPhone.Size = new Size(300, 20);
            this.tfpPhone.TabIndex = 413;
            // 
            // pbPhone
            // 
            this.pbPhone.Image = Resources.phone;
            this.pbPhone.Location = new Point(0, 0);
            this.pbPhone.Margin = new Padding(0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new Size(20, 20);
            this.pbPhone.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbPhone.TabIndex = 0;
            this.pbPhone.TabStop = false;
            // 
            // lbPhone
            // 
            this.lbPhone.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.ForeColor = Color.White;
            this.lbPhone.Location = new Point(20, 0);
            this.lbPhone.Margin = new Padding(0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new Size(0, 20);
            this.lbPhone.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = Color.White;
            this.lbPhone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ManageUpdates
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.Overview;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnCheckForAVUpdates);
            this.Controls.Add(this.lbSoftware);
            this.Controls.Add(this.btnReapply);
            this.Controls.Add(this.btnCheckForNewer);
            this.Controls.Add(this.lbThreathDefinitions);
            this.Controls.Add(this.lbFromHere);
            this.Controls.Add(this.lbUpdates);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ManageUpdates";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.ManageUpdates_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
