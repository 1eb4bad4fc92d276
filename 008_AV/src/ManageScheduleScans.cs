/*
 * Shows the user's scheduled scan tasks in a checkbox list and lets them add, edit, enable or
 * disable, and delete those tasks. The constructor builds the designer controls, then the list,
 * then fills in localized text and DPI-scaled columns. UpdateGui reloads the tasks through
 * ScheduledTasks and rebuilds every row, keeping each row's check mark by TaskName. The buttons
 * act on checked rows (enable/disable, delete) or on the single selected row (edit), and each
 * change ends in another UpdateGui. Close, minimise, dragging, dimming and page changes all go
 * through BaseFrm, so the host must set it before any of these handlers run, or they throw
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AV.Properties;
using AvSrvEngine;
using Helper;
using AV.ListView;
using Setup;

namespace AV
{
    public class ManageScheduleScans : UserControl
    {
        #region Fields

        /// <summary>
        /// The list is built in code by InitializeList, not by the designer. Each row's Tag holds
        /// the ScanTask it shows, and the button handlers read the task back from there.
        /// </summary>
        GlacialList list;
        /// <summary>
        /// Holds the tasks from the last UpdateGui; btnAddNew_BtnClick passes it to FindNextId. It
        /// starts empty, so an add made before the first UpdateGui sees no existing tasks.
        /// </summary>
        private List<ScanTask> _tasks = new List<ScanTask>();
        private IContainer components;
        private Buttons.CloseMin btnCloseX;
        private Buttons.CloseMin btnMin;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageLongText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScheduleSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScheduledScans;
        private ColumnHeader colScanType;
        private ColumnHeader colStatus;
        private ColumnHeader colScanTime;
        private ColumnHeader colDays;
        private Buttons.TabSettings bnSelectAll;
        private Buttons.TabSettings bnBack;
        private Buttons.TabSettings bnEnableDisable;
        private Buttons.TabSettings bnEdit;
        private Buttons.TabSettings bnAddNew;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanOptions;
        private PictureBox pictureBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        private Buttons.TabSettings bnDelete;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public PictureBox pbPhone;
        #endregion

        #region Constructor, InitialzeComponent

        public ManageScheduleScans()
        {
            // The order matters: the controls must exist before their Text is set, and
            // InitializeList must run before the Columns.Add calls below, because until then list
            // is null.
            InitializeComponent();
            InitializeList();

            lbManageTitle.Text = string.Format(Translation.Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Translation.Strings.Manage_lbManageLongText;
            lbSchedule.Text = Translation.Strings.Manage_lbSchedule;
            lbScheduleSub.Text = Translation.Strings.ManageScheduleScans_InitializeComponent_Configure_and_schedule_automated_scans;
            lbScheduledScans.Text = Translation.Strings.popSettings_InitializeComponent_Scheduled_scans;
            colScanType.Text = Translation.Strings.Scan_type;
            colStatus.Text = Translation.Strings.Status;
            colScanTime.Text = Translation.Strings.Scan_time;
            lbScanOptions.Text = Translation.Strings.Scan_options;
            lbHelp.Text = Translation.Strings.btnHelp;
            bnSelectAll.Text = Translation.Strings.SelectAll;
            bnEnableDisable.Text = Translation.Strings.Enable_Disable;
            bnDelete.Text = Translation.Strings.Delete;
            bnEdit.Text = Translation.Strings.Edit;
            bnAddNew.Text = Translation.Strings.Add_new;
            bnBack.Text = Translation.Strings.Back;

            // Widths are given at 96 dpi and multiplied by BaseForm.DpiRatio, then cast to int,
            // which truncates; at a ratio of 1.25 the first column is 175 pixels wide. The four
            // widths add up to 764, just under the list's width of 780.
            list.Columns.Add(Translation.Strings.Type, (int)(140 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Status, (int)(80 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Time, (int)(80 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Days, (int)(464 * BaseForm.DpiRatio));
            // Check boxes are shown only in the first column. Their checked state chooses which
            // tasks Enable/Disable and Delete act on.
            list.Columns[0].CheckBoxes = true;
            SetSkin();
        }

        /// <summary>
        /// Replaces the designer colours with the current skin: the title gets the link colour and
        /// the other text labels get the global text colour.
        /// </summary>
        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = Skin.LinksTextColor;
            lbManageLongText.StateCommon.TextColor = lbSchedule.StateCommon.TextColor = lbScheduleSub.StateCommon.TextColor =
            lbScheduledScans.StateCommon.TextColor = lbScanOptions.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Moves controls shared with other pages into this page. A WinForms control has only one
        /// parent, so adding each one here takes it out of its previous container. The lbScan label
        /// is hidden on this page.
        /// </summary>
        public ManageScheduleScans(ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOverview,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScan, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManage,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTools, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbVer,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDotCom,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSettings, PictureBox pbSettings,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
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
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; child controls, including
            // list, are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The positions are fixed pixel coordinates for an 850x550 page at 96 dpi, and
        /// AutoScaleMode.Dpi rescales them. The English Text values set here are overwritten by the
        /// constructor with translated strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbManageTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbManageLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSchedule = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScheduleSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScheduledScans = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.colScanType = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colScanTime = new System.Windows.Forms.ColumnHeader();
            this.colDays = new System.Windows.Forms.ColumnHeader();
            this.lbScanOptions = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnAddNew = new AV.Buttons.TabSettings();
            this.bnEdit = new AV.Buttons.TabSettings();
            this.bnDelete = new AV.Buttons.TabSettings();
            this.bnEnableDisable = new AV.Buttons.TabSettings();
            this.bnBack = new AV.Buttons.TabSettings();
            this.bnSelectAll = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tfpPhone = new AV.TransparentFlowPanel();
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
            // lbSchedule
            // 
            this.lbSchedule.AutoEllipsis = true;
            this.lbSchedule.AutoSize = false;
            this.lbSchedule.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchedule.ForeColor = System.Drawing.Color.White;
            this.lbSchedule.Location = new System.Drawing.Point(225, 204);
            this.lbSchedule.Name = "lbSchedule";
            this.lbSchedule.Size = new System.Drawing.Size(400, 23);
            this.lbSchedule.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchedule.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSchedule.Text = "Schedule scans";
            this.lbSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScheduleSub
            // 
            this.lbScheduleSub.AutoEllipsis = true;
            this.lbScheduleSub.AutoSize = false;
            this.lbScheduleSub.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduleSub.ForeColor = System.Drawing.Color.White;
            this.lbScheduleSub.Location = new System.Drawing.Point(175, 235);
            this.lbScheduleSub.Name = "lbScheduleSub";
            this.lbScheduleSub.Size = new System.Drawing.Size(500, 40);
            this.lbScheduleSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduleSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScheduleSub.Text = "Configure and schedule automated scans";
            this.lbScheduleSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbScheduledScans
            // 
            this.lbScheduledScans.AutoEllipsis = true;
            this.lbScheduledScans.AutoSize = false;
            this.lbScheduledScans.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduledScans.ForeColor = System.Drawing.Color.White;
            this.lbScheduledScans.Location = new System.Drawing.Point(35, 298);
            this.lbScheduledScans.Name = "lbScheduledScans";
            this.lbScheduledScans.Size = new System.Drawing.Size(220, 20);
            this.lbScheduledScans.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduledScans.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScheduledScans.Text = "Scheduled scans";
            this.lbScheduledScans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colScanType
            // 
            this.colScanType.Text = global::AV.Translation.Strings.Scan_type;
            this.colScanType.Width = 160;
            // 
            // colStatus
            // 
            this.colStatus.Text = global::AV.Translation.Strings.Status;
            this.colStatus.Width = 130;
            // 
            // colScanTime
            // 
            this.colScanTime.Text = global::AV.Translation.Strings.Scan_time;
            this.colScanTime.Width = 130;
            // 
            // colDays
            // 
            this.colDays.Text = global::AV.Translation.Strings.Days;
            this.colDays.Width = 100;
            // 
            // lbScanOptions
            // 
            this.lbScanOptions.AutoEllipsis = true;
            this.lbScanOptions.AutoSize = false;
            this.lbScanOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbScanOptions.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanOptions.ForeColor = System.Drawing.Color.White;
            this.lbScanOptions.Location = new System.Drawing.Point(665, 298);
            this.lbScanOptions.Name = "lbScanOptions";
            this.lbScanOptions.Size = new System.Drawing.Size(150, 18);
            this.lbScanOptions.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanOptions.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanOptions.Text = "Scan options";
            this.lbScanOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbScanOptions.Click += new System.EventHandler(this.lbScanOptions_Click);
            // 
            // bnAddNew
            // 
            this.bnAddNew.ColorText = System.Drawing.Color.White;
            this.bnAddNew.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnAddNew.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnAddNew.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnAddNew.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnAddNew.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnAddNew.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnAddNew.Location = new System.Drawing.Point(549, 470);
            this.bnAddNew.Name = "bnAddNew";
            this.bnAddNew.Size = new System.Drawing.Size(150, 25);
            this.bnAddNew.TabIndex = 231;
            this.bnAddNew.BtnClick += new System.EventHandler(this.btnAddNew_BtnClick);
            // 
            // bnEdit
            // 
            this.bnEdit.ColorText = System.Drawing.Color.White;
            this.bnEdit.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnEdit.Enabled = false;
            this.bnEdit.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnEdit.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnEdit.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnEdit.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnEdit.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnEdit.Location = new System.Drawing.Point(433, 470);
            this.bnEdit.Name = "bnEdit";
            this.bnEdit.Size = new System.Drawing.Size(100, 25);
            this.bnEdit.TabIndex = 230;
            this.bnEdit.BtnClick += new System.EventHandler(this.btnEdit_BtnClick);
            // 
            // bnDelete
            // 
            this.bnDelete.ColorText = System.Drawing.Color.White;
            this.bnDelete.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnDelete.Enabled = false;
            this.bnDelete.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnDelete.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnDelete.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnDelete.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnDelete.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnDelete.Location = new System.Drawing.Point(317, 470);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(100, 25);
            this.bnDelete.TabIndex = 229;
            this.bnDelete.BtnClick += new System.EventHandler(this.btnDelete_BtnClick);
            // 
            // bnEnableDisable
            // 
            this.bnEnableDisable.ColorText = System.Drawing.Color.White;
            this.bnEnableDisable.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnEnableDisable.Enabled = false;
            this.bnEnableDisable.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnEnableDisable.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnEnableDisable.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnEnableDisable.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnEnableDisable.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnEnableDisable.Location = new System.Drawing.Point(151, 470);
            this.bnEnableDisable.Name = "bnEnableDisable";
            this.bnEnableDisable.Size = new System.Drawing.Size(150, 25);
            this.bnEnableDisable.TabIndex = 228;
            this.bnEnableDisable.BtnClick += new System.EventHandler(this.btnEnableDisable_BtnClick);
            // 
            // bnBack
            // 
            this.bnBack.ColorText = System.Drawing.Color.White;
            this.bnBack.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnBack.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnBack.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnBack.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnBack.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnBack.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnBack.Location = new System.Drawing.Point(715, 470);
            this.bnBack.Name = "bnBack";
            this.bnBack.Size = new System.Drawing.Size(100, 25);
            this.bnBack.TabIndex = 227;
            this.bnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
            // 
            // bnSelectAll
            // 
            this.bnSelectAll.ColorText = System.Drawing.Color.White;
            this.bnSelectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnSelectAll.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnSelectAll.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnSelectAll.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnSelectAll.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnSelectAll.Location = new System.Drawing.Point(35, 470);
            this.bnSelectAll.Name = "bnSelectAll";
            this.bnSelectAll.Size = new System.Drawing.Size(100, 25);
            this.bnSelectAll.TabIndex = 226;
            this.bnSelectAll.BtnClick += new System.EventHandler(this.btnSelectAll_BtnClick);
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
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.Manage_Schedule_Scans_active;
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
            // ManageScheduleScans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbScanOptions);
            this.Controls.Add(this.bnAddNew);
            this.Controls.Add(this.bnEdit);
            this.Controls.Add(this.bnDelete);
            this.Controls.Add(this.bnEnableDisable);
            this.Controls.Add(this.bnBack);
            this.Controls.Add(this.bnSelectAll);
            this.Controls.Add(this.lbScheduledScans);
            this.Controls.Add(this.lbScheduleSub);
            this.Controls.Add(this.lbSchedule);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ManageScheduleScans";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManageScheduleScans_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region BaseForm
        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        /// <summary>
        /// Only the host can set this, because the getter is private. Every handler that uses it
        /// dereferences it without a null check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }
        #endregion

        public void UpdateGui()
        {
            // Replaces the snapshot with a fresh load, so the rows always show the stored state
            // rather than edits made in memory.
            _tasks = ScheduledTasks.LoadScanTasksAndPerformCleanup();

            // Reads the checked rows before the Clear below, because clearing the list throws away
            // their checked state.
            var checkedTasks = new List<ScanTask>(list.Items.Count);
            foreach (GLItem item in list.Items)
            {
                if (item.IsChecked())
                    checkedTasks.Add((ScanTask)item.Tag);
            }

            // BeginUpdate and EndUpdate wrap the rebuild so the list is not redrawn for each row
            // that is added.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var task in _tasks)
            {
                var scanTask = task;
                var lvItem = new GLItem
                                        {
                                            SubItems =
                                                    {
                                                        new GLSubItem{Text = Localize(scanTask.ScanType)},
                                                        new GLSubItem{Text = scanTask.Enabled ? Translation.Strings.Overview_UpdateGui_Enabled : Translation.Strings.Overview_UpdateGui_Disabled},
                                                        new GLSubItem{Text = scanTask.StartDt.ToShortTimeString()},
                                                        new GLSubItem{Text = DaysOfWeekToString(scanTask)},
                                                    },
                                            Tag = scanTask,
                                        };
                // A row is checked again only if exactly one previously checked task has the same
                // TaskName. For example, if A and B were checked before the reload, the new A and
                // B rows come back checked. Two earlier entries with one name give a count of 2,
                // so that row comes back unchecked.
                lvItem.SetChecked(checkedTasks.Where(t=>t.TaskName == scanTask.TaskName).Count() == 1);
                list.Items.Add(lvItem);
            }
            list.EndUpdate();
            // The rows have changed, so the button states must be worked out again.
            UpdateButtons();
        }

        /// <summary>
        /// Turns the scan kind into display text. Any value other than Quick, Deep or Custom
        /// throws, which stops UpdateGui partway through the rebuild.
        /// </summary>
        private String Localize(ScanType scanType)
        {
            switch(scanType.ScanToPerform)
            {
                case ScanTypes.Quick: return Translation.Strings.Quick_scan;
                case ScanTypes.Deep: return Translation.Strings.Deep_scan;
                case ScanTypes.Custom: return Translation.Strings.Custom_scan;
                default: throw new ArgumentOutOfRangeException(scanType.ScanToPerform.ToString());
            }
        }

        /// <summary>
        /// Lists the chosen days in fixed order from Monday to Sunday. Each day but Sunday is
        /// followed by ", ", and TrimEnd then removes the trailing separator. For example, Monday
        /// and Friday give "Monday, Friday, ", which becomes "Monday, Friday". A task with no days
        /// gives an empty string.
        /// </summary>
        private string DaysOfWeekToString(ScanTask task)
        {
            var sb = new StringBuilder();

            if (task.Monday)
                sb.Append(Translation.Strings.Monday + ", ");
            if (task.Tuesday)
                sb.Append(Translation.Strings.Tuesday + ", ");
            if (task.Wednesday)
                sb.Append(Translation.Strings.Wednesday + ", ");
            if (task.Thursday)
                sb.Append(Translation.Strings.Thursday + ", ");
            if (task.Friday)
                sb.Append(Translation.Strings.Friday + ", ");
            if (task.Saturday)
                sb.Append(Translation.Strings.Saturday + ", ");
            if (task.Sunday)
                sb.Append(Translation.Strings.Sunday);
            return sb.ToString().TrimEnd(',', ' ');
        }

        /// <summary>
        /// ShowDialog blocks until the options dialog closes, so UnDimAll runs only after the user
        /// is done.
        /// </summary>
        private void lbScanOptions_Click(object sender, EventArgs e)
        {
            BaseFrm.DimAll();
            var popSettings = new popSettings(this, BaseFrm);
            popSettings.ShowDialog();
            BaseFrm.UnDimAll();
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }

        /// <summary>
        /// Pressing the mouse on the page background hands the event to the host form, which moves
        /// the window.
        /// </summary>
        private void ManageScheduleScans_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        /// <summary>
        /// Checks every row but does not select any, so Edit becomes disabled and Enable/Disable
        /// and Delete become enabled whenever rows exist.
        /// </summary>
        private void btnSelectAll_BtnClick(object sender, EventArgs e)
        {
            foreach (GLItem item in list.Items)
            {
                item.SetChecked(true);
            }
            UpdateButtons();
        }

        private void btnEnableDisable_BtnClick(object sender, EventArgs e)
        {
            // When the product is unregistered and the trial has expired, the trial notice is
            // shown and no task is changed.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            foreach(GLItem item in list.CheckedItems())
            {
                if (!item.IsChecked())
                    continue;

                var task = item.Tag as ScanTask;
                if (task == null)
                    continue;

                // If a task's start time clashes with another task, a message is shown and the
                // method returns. Tasks earlier in the loop stay toggled, and UpdateGui is
                // skipped, so the rows keep their old text until the next refresh.
                if (ScheduledTasks.TimeAlreadyExists(task.StartDt, task))
                {
                    var popPlease = new popPlease(Translation.Strings.popScheduler_btnOK_BtnClick_Start_time_already_exists__Please__select_other_Start_time_);
                    popPlease.ShowDialog();
                    return;
                }
                // Flips the task's state on each pass, so tasks that were enabled become disabled
                // and the reverse, in a single click.
                ScheduledTasks.EnableDisableScanTask(task);
            }
            UpdateGui();
        }

        public void btnDelete_BtnClick(object sender, EventArgs e)
        {
            // Removes every checked task without asking first, and logs each name before removing
            // it. Rows with no ScanTask tag are skipped.
            foreach (GLItem item in list.CheckedItems())
            {
                var task = item.Tag as ScanTask;
                if (task == null)
                    continue;

				Logger.AppendLine("DELETE SCHEDULE TASK FOUND: " + task.TaskName,"",false);
                ScheduledTasks.RemoveScanTask(task);
            }
            // The rebuild drops the deleted rows. Their names are no longer loaded, so no new row
            // picks up their old check marks.
            UpdateGui();
        }

        private void btnAddNew_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.DimAll();
            // The new task's id comes from the _tasks snapshot, so it depends on the last
            // UpdateGui.
            var popScheduler = new popScheduler(ScheduledTasks.FindNextId(_tasks), BaseFrm);
            popScheduler.ShowDialog();
            BaseFrm.UnDimAll();

            // Nothing is saved if the dialog produced no task or set CancelIfStartTime.
            if (popScheduler.Task == null || popScheduler.CancelIfStartTime)
                return;

            ScheduledTasks.SaveScanTask(popScheduler.Task);
            UpdateGui();

        }

        private void btnEdit_BtnClick(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row. AllowMultiselect is false, so the count here
            // is 0 or 1.
            if (list.SelectedItems.Count != 1)
                return;

            var task = list.SelectedItems[0].Tag as ScanTask;
            if (task == null)
                return;

            EditSchedule(task);
        }

        /// <summary>
        /// Opens the scheduler on an existing task, and saves and reloads unless the dialog result
        /// is Cancel.
        /// </summary>
        private void EditSchedule(ScanTask task)
        {
            BaseFrm.DimAll();
            var popScheduler = new popScheduler(task, BaseFrm);
            popScheduler.ShowDialog();
            BaseFrm.UnDimAll();

            if (popScheduler.DialogResult == DialogResult.Cancel)
                return;

            ScheduledTasks.SaveScanTask(popScheduler.Task);
            UpdateGui();
        }

        /// <summary>
        /// Any click can change the selection or a check mark, so the button states are refreshed
        /// on every click.
        /// </summary>
        private void list_ItemClicked(object sender, ClickEventArgs e)
        {
            UpdateButtons();
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            // Follows the same rule as the Edit button: a double click edits only when one row is
            // selected and none are checked.
            if (list.SelectedItems.Count != 1 || list.CheckedItemsCount() != 0)
                return;

            var task = list.SelectedItems[0].Tag as ScanTask;
            if (task == null)
                return;

            EditSchedule(task);
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            // Opens the Global.Support address through Helper.GotoWeb.
            Helper.Helper.GotoWeb(Global.Support);
        }

        private void UpdateButtons()
        {
            bnSelectAll.Enabled = list.Items.Count > 0;
            // Edit is disabled whenever any row is checked, so check marks and selection are never
            // used together. Enable/Disable and Delete need at least one checked row.
            bnEdit.Enabled = list.SelectedItems.Count==1 && list.CheckedItemsCount() == 0;
            bnEnableDisable.Enabled = bnDelete.Enabled = list.CheckedItemsCount() > 0;
        }

        /// <summary>
        /// Creates the list and adds it to the page. Its 140-pixel height, starting at y = 320,
        /// ends at 460: below the scheduled-scans label at 298 and above the button row at 470.
        /// </summary>
        private void InitializeList()
        {
            list = new GlacialList
                       {
                           AllowColumnResize = true,
                           AllowMultiselect = false,
                           AlternateBackground = Color.FromArgb(224, 224, 224),
                           AlternatingColors = false,
                           AutoHeight = false,
                           BackColor = Color.White,
                           BackgroundStretchToFit = true,
                           BorderColor = Color.Black,
                           BorderStyle = FlatStyle.Standard,
                           BorderWidth = 0,
                           CheckBoxChecked = Resources.checkbox_check,
                           CheckBoxUnchecked = Resources.checkbox_uncheck,
                           CheckBoxUncheckedDisabled = Resources.checkbox_uncheck,
                           ControlStyle = GLControlStyles.XP,
                           ForeColor = Color.Black,
                           FullRowSelect = true,
                           GridColor = Color.FromArgb(240, 240, 240),
                           GridLines = GLGridLines.gridVertical,
                           GridLinesInHeader = false,
                           GridLineStyle = GLGridLineStyles.gridSolid,
                           GridLineWidth = 1,
                           GridTypes = GLGridTypes.gridNormal,
                           HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238))),
                           Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238))),
                           HeaderHeight = 22,
                           HeaderVisible = true,
                           HeaderWordWrap = false,
                           HotColumnTracking = false,
                           HotItemTracking = true,
                           HotTrackingColor = Color.SlateGray,
                           HoverEvents = false,
                           HoverTime = 1,
                           ImageColumnAccending = Resources.triangle2,
                           ImageColumnDescending = Resources.triangle1,
                           ImageList = null,
                           ItemHeight = 24,
                           ItemWordWrap = false,
                           Location = new System.Drawing.Point(35, 320),
                           Name = "list",
                           RadioButton = false,
                           RadioChecked = null,
                           RadioUnchecked = null,
                           RadioUncheckedDisabled = null,
                           Selectable = true,
                           SelectedTextColor = Color.Black,
                           SelectionColor = Color.Lavender,
                           ShowBorder = false,
                           ShowFocusRect = false,
                           Size = new System.Drawing.Size(780, 140),
                           SortType = SortTypes.InsertionSort,
                           SuperFlatClickedColor = Color.LightBlue,
                           SuperFlatHeaderColor = Color.White,
                           TabIndex = 325,
                           Text = "list",
                           Padding = new Padding(5,0,0,0)
                       };

            // These handlers are attached in code because the list is not part of the designer
            // layout.
            list.ItemClicked += list_ItemClicked;
            list.DoubleClick += list_DoubleClick;

            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }

    }
}
