using ComponentFactory.Krypton.Toolkit;
using AV.Properties;

namespace AV
{
    partial class Scan
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.CloseMin btnMin;
        private KryptonWrapLabel lbScanYourComputer;
        private KryptonWrapLabel lbQuick;
        private KryptonRadioButton rbQ;
        private KryptonRadioButton rbD;
        private KryptonWrapLabel lbDeep;
        private KryptonWrapLabel lbCustom;
        private KryptonWrapLabel lbQuickSubtitle;
        private KryptonWrapLabel lbDeepSubtitle;
        private KryptonWrapLabel lbCustomSubtitle;
        private AV.Buttons.RedRegister btnScanNow;
        private KryptonWrapLabel lbScanOptions;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private AV.Buttons.TabSettings btnBrowseFolders;
        private System.Windows.Forms.OpenFileDialog fileBrowser;
        private System.ComponentModel.BackgroundWorker scanFolderBg;
        private AV.Buttons.TabSettings bnRemoveFolder;
        private System.Windows.Forms.Timer timer1;
        public KryptonWrapLabel lbHelp;
        public KryptonRadioButton rbC;
        private AV.Buttons.TabSettings btnBack;
        private System.Windows.Forms.PictureBox pbHeartBeat;
        private System.Windows.Forms.PictureBox pbHelp;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AV.Scan));
            this.lbScanYourComputer = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuick = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.rbQ = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbD = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbC = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lbDeep = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbCustom = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuickSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDeepSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbCustomSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanOptions = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.fileBrowser = new System.Windows.Forms.OpenFileDialog();
            this.scanFolderBg = new System.ComponentModel.BackgroundWorker();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.bnRemoveFolder = new AV.Buttons.TabSettings();
            this.btnBrowseFolders = new AV.Buttons.TabSettings();
            this.btnScanNow = new AV.Buttons.RedRegister();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnBack = new AV.Buttons.TabSettings();
            this.pbHeartBeat = new System.Windows.Forms.PictureBox();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeartBeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbScanYourComputer
            // 
            this.lbScanYourComputer.AutoEllipsis = true;
            this.lbScanYourComputer.AutoSize = false;
            this.lbScanYourComputer.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanYourComputer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbScanYourComputer.Location = new System.Drawing.Point(124, 80);
            this.lbScanYourComputer.Name = "lbScanYourComputer";
            this.lbScanYourComputer.Size = new System.Drawing.Size(600, 24);
            this.lbScanYourComputer.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanYourComputer.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbScanYourComputer.Text = "SCAN YOUR COMPUTER";
            this.lbScanYourComputer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbQuick
            // 
            this.lbQuick.AutoEllipsis = true;
            this.lbQuick.AutoSize = false;
            this.lbQuick.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuick.ForeColor = System.Drawing.Color.White;
            this.lbQuick.Location = new System.Drawing.Point(57, 105);
            this.lbQuick.Name = "lbQuick";
            this.lbQuick.Size = new System.Drawing.Size(280, 23);
            this.lbQuick.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuick.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuick.Text = "Quick scan";
            this.lbQuick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuick.Visible = false;
            // 
            // rbQ
            // 
            this.rbQ.Checked = true;
            this.rbQ.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Location = new System.Drawing.Point(183, 78);
            this.rbQ.Name = "rbQ";
            this.rbQ.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbQ.Size = new System.Drawing.Size(21, 15);
            this.rbQ.TabIndex = 117;
            this.rbQ.Values.Text = "";
            this.rbQ.Visible = false;
            this.rbQ.CheckedChanged += new System.EventHandler(this.rbQ_CheckedChanged);
            // 
            // rbD
            // 
            this.rbD.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Location = new System.Drawing.Point(316, 78);
            this.rbD.Name = "rbD";
            this.rbD.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbD.Size = new System.Drawing.Size(21, 15);
            this.rbD.TabIndex = 118;
            this.rbD.Values.Text = "";
            this.rbD.Visible = false;
            this.rbD.CheckedChanged += new System.EventHandler(this.rbD_CheckedChanged);
            // 
            // rbC
            // 
            this.rbC.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Location = new System.Drawing.Point(700, 154);
            this.rbC.Name = "rbC";
            this.rbC.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbC.Size = new System.Drawing.Size(21, 15);
            this.rbC.TabIndex = 119;
            this.rbC.Values.Text = "";
            this.rbC.Visible = false;
            this.rbC.CheckedChanged += new System.EventHandler(this.rbC_CheckedChanged);
            // 
            // lbDeep
            // 
            this.lbDeep.AutoEllipsis = true;
            this.lbDeep.AutoSize = false;
            this.lbDeep.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeep.ForeColor = System.Drawing.Color.White;
            this.lbDeep.Location = new System.Drawing.Point(203, 105);
            this.lbDeep.Name = "lbDeep";
            this.lbDeep.Size = new System.Drawing.Size(280, 23);
            this.lbDeep.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeep.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDeep.Text = "Deep scan";
            this.lbDeep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDeep.Visible = false;
            // 
            // lbCustom
            // 
            this.lbCustom.AutoEllipsis = true;
            this.lbCustom.AutoSize = false;
            this.lbCustom.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustom.ForeColor = System.Drawing.Color.White;
            this.lbCustom.Location = new System.Drawing.Point(34, 201);
            this.lbCustom.Name = "lbCustom";
            this.lbCustom.Size = new System.Drawing.Size(780, 23);
            this.lbCustom.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustom.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbCustom.Text = "Custom scan";
            this.lbCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCustom.Visible = false;
            // 
            // lbQuickSubtitle
            // 
            this.lbQuickSubtitle.AutoEllipsis = true;
            this.lbQuickSubtitle.AutoSize = false;
            this.lbQuickSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuickSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbQuickSubtitle.Location = new System.Drawing.Point(96, 123);
            this.lbQuickSubtitle.Name = "lbQuickSubtitle";
            this.lbQuickSubtitle.Size = new System.Drawing.Size(192, 54);
            this.lbQuickSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuickSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuickSubtitle.Text = "(Check for risks in common locations)";
            this.lbQuickSubtitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbQuickSubtitle.Visible = false;
            // 
            // lbDeepSubtitle
            // 
            this.lbDeepSubtitle.AutoEllipsis = true;
            this.lbDeepSubtitle.AutoSize = false;
            this.lbDeepSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeepSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbDeepSubtitle.Location = new System.Drawing.Point(250, 130);
            this.lbDeepSubtitle.Name = "lbDeepSubtitle";
            this.lbDeepSubtitle.Size = new System.Drawing.Size(192, 54);
            this.lbDeepSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeepSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDeepSubtitle.Text = "(In-depth analysis of all files)";
            this.lbDeepSubtitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbDeepSubtitle.Visible = false;
            // 
            // lbCustomSubtitle
            // 
            this.lbCustomSubtitle.AutoEllipsis = true;
            this.lbCustomSubtitle.AutoSize = false;
            this.lbCustomSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustomSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbCustomSubtitle.Location = new System.Drawing.Point(34, 252);
            this.lbCustomSubtitle.Name = "lbCustomSubtitle";
            this.lbCustomSubtitle.Size = new System.Drawing.Size(500, 18);
            this.lbCustomSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustomSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbCustomSubtitle.Text = "(Scan specific files, folders or registry keys)";
            // 
            // lbScanOptions
            // 
            this.lbScanOptions.AutoEllipsis = true;
            this.lbScanOptions.AutoSize = false;
            this.lbScanOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbScanOptions.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.lbScanOptions.ForeColor = System.Drawing.Color.White;
            this.lbScanOptions.Location = new System.Drawing.Point(560, 252);
            this.lbScanOptions.Name = "lbScanOptions";
            this.lbScanOptions.Size = new System.Drawing.Size(250, 18);
            this.lbScanOptions.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanOptions.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanOptions.Text = "Scan options";
            this.lbScanOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbScanOptions.Click += new System.EventHandler(this.lbScanOptions_Click);
            // 
            // folderBrowser
            // 
            this.folderBrowser.ShowNewFolderButton = false;
            // 
            // fileBrowser
            // 
            // 
            // scanFolderBg
            // 
            this.scanFolderBg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.scanFolderBg_DoWork);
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
            // bnRemoveFolder
            // 
            this.bnRemoveFolder.ColorText = System.Drawing.Color.White;
            this.bnRemoveFolder.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.bnRemoveFolder.Enabled = false;
            this.bnRemoveFolder.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bnRemoveFolder.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.bnRemoveFolder.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.bnRemoveFolder.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.bnRemoveFolder.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.bnRemoveFolder.Location = new System.Drawing.Point(35, 470);
            this.bnRemoveFolder.Name = "bnRemoveFolder";
            this.bnRemoveFolder.Size = new System.Drawing.Size(100, 25);
            this.bnRemoveFolder.TabIndex = 255;
            this.bnRemoveFolder.BtnClick += new System.EventHandler(this.bnRemoveFolder_BtnClick);
            // 
            // btnBrowseFolders
            // 
            this.btnBrowseFolders.ColorText = System.Drawing.Color.White;
            this.btnBrowseFolders.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnBrowseFolders.Enabled = false;
            this.btnBrowseFolders.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBrowseFolders.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnBrowseFolders.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnBrowseFolders.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnBrowseFolders.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnBrowseFolders.Location = new System.Drawing.Point(175, 470);
            this.btnBrowseFolders.Name = "btnBrowseFolders";
            this.btnBrowseFolders.Size = new System.Drawing.Size(100, 25);
            this.btnBrowseFolders.TabIndex = 241;
            this.btnBrowseFolders.BtnClick += new System.EventHandler(this.btnBrowseFolder_BtnClick);
            // 
            // btnScanNow
            // 
            this.btnScanNow.BackColor = System.Drawing.Color.Transparent;
            this.btnScanNow.ImageDisabled = null;
            this.btnScanNow.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnScanNow.ImageNormal")));
            this.btnScanNow.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnScanNow.ImagePressed")));
            this.btnScanNow.ImageTracking = ((System.Drawing.Image)(resources.GetObject("btnScanNow.ImageTracking")));
            this.btnScanNow.IsScanning = false;
            this.btnScanNow.Location = new System.Drawing.Point(324, 450);
            this.btnScanNow.Name = "btnScanNow";
            this.btnScanNow.Size = new System.Drawing.Size(200, 45);
            this.btnScanNow.TabIndex = 154;
            this.btnScanNow.TextColor = System.Drawing.Color.White;
            this.btnScanNow.BtnClick += new System.EventHandler(this.btnScanNow_BtnClick);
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
            this.btnBack.TabIndex = 286;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
            // 
            // pbHeartBeat
            // 
            this.pbHeartBeat.BackColor = System.Drawing.Color.Transparent;
            this.pbHeartBeat.Image = global::AV.Properties.Resources.h_disabled_custom;
            this.pbHeartBeat.Location = new System.Drawing.Point(320, 128);
            this.pbHeartBeat.Name = "pbHeartBeat";
            this.pbHeartBeat.Size = new System.Drawing.Size(210, 110);
            this.pbHeartBeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHeartBeat.TabIndex = 369;
            this.pbHeartBeat.TabStop = false;
            // 
            // pbHelp
            // 
            this.pbHelp.BackColor = System.Drawing.Color.Transparent;
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Image = global::AV.Properties.Resources.main_help;
            this.pbHelp.Location = new System.Drawing.Point(560, 520);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(20, 20);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelp.TabIndex = 270;
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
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
            this.tfpPhone.TabIndex = 414;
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
            this.lbPhone.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Scan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.pbHeartBeat);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.bnRemoveFolder);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.btnBrowseFolders);
            this.Controls.Add(this.lbScanOptions);
            this.Controls.Add(this.btnScanNow);
            this.Controls.Add(this.lbCustomSubtitle);
            this.Controls.Add(this.lbDeepSubtitle);
            this.Controls.Add(this.lbQuickSubtitle);
            this.Controls.Add(this.lbCustom);
            this.Controls.Add(this.lbDeep);
            this.Controls.Add(this.rbC);
            this.Controls.Add(this.rbD);
            this.Controls.Add(this.rbQ);
            this.Controls.Add(this.lbQuick);
            this.Controls.Add(this.lbScanYourComputer);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Name = "Scan";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Scan_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeartBeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;
    }
}
