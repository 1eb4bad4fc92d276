namespace AV
{
    partial class popSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(popSettings));
            this.kryptonContextMenuItem14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.contextUpdates = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem15min = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30min = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHourly = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3hours = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6hours = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTwiceDaily = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDaily = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemManually = new System.Windows.Forms.ToolStripMenuItem();
            this.contextLanguage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.langEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.langGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.langSpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.langFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.langDutch = new System.Windows.Forms.ToolStripMenuItem();
            this.langPortuguese = new System.Windows.Forms.ToolStripMenuItem();
            this.langRussian = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langDanish = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lbQuarantine = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.contextAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiRecommended = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiQuarantine = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiIgnore = new System.Windows.Forms.ToolStripMenuItem();
            this.langSerbian = new System.Windows.Forms.ToolStripMenuItem();
            this.langSerbianCyrilic = new System.Windows.Forms.ToolStripMenuItem();
            this.tabScanOptions = new TransparentPanel();
            this.cbSmartScan = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbSmartScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.fpEnableApOptions = new TransparentFlowPanel();
            this.flowLayoutPanel2 = new TransparentFlowPanel();
            this.cbScanAllFiles = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbAllFiles = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.flowLayoutPanel1 = new TransparentFlowPanel();
            this.cbUseExtensionList = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbUseExtensionList = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnExtensions = new AV.Buttons.TabSettings();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cActionDrop = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.lbActionToTake = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbActionAutomatic = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbEnableAP = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbEnableAP = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbActionAutomatic = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbActionOnDetection = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnApplySO = new AV.Buttons.TabSettings();
            this.btnCancelSO = new AV.Buttons.TabSettings();
            this.btnOKSO = new AV.Buttons.TabSettings();
            this.btnDefaultsSO = new AV.Buttons.TabSettings();
            this.btnHelpSO = new AV.Buttons.TabSettings();
            this.lbScanUSB = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbScanUSB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbExcludeRemovableMedia = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScanSwf = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScanEmails = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbBlockMacros = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbEnableAlgorithm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbEnablePhishing = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbBlockBroken = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScanOle2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScanHtml = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbBlockEncryptedFiles = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbScanPdf = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbArchive = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbExclude = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbEnableAlgorithm = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanEmails = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbBlockMacros = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanSwf = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbEnablePhishing = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbBlockBrokenExecutable = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanHtml = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbInstallerPackages = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanPdf = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbBlockEncrypted = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScanArchives = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSelection = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnScanOptionsSO = new AV.Buttons.TabSettings();
            this.btnGeneralSO = new AV.Buttons.TabSettings();
            this.btnCloseSO = new AV.Buttons.CloseMin();
            this.tabGeneral = new TransparentPanel();
            this.dropBtnLanguage = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.lbSelectLanguage = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbFromHere = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.dropBtnUpdates = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.lbAlwaysCheck = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnApply = new AV.Buttons.TabSettings();
            this.btnCancel = new AV.Buttons.TabSettings();
            this.btnOK = new AV.Buttons.TabSettings();
            this.btnRestoreDefaults = new AV.Buttons.TabSettings();
            this.btnHelp = new AV.Buttons.TabSettings();
            this.ckbNewerDefinition = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbWillCheck = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreatDefinition = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnScanOptions = new AV.Buttons.TabSettings();
            this.btnGeneral = new AV.Buttons.TabSettings();
            this.btnCloseG = new AV.Buttons.CloseMin();
            this.btnApplyEP = new AV.Buttons.TabSettings();
            this.btnCancelEP = new AV.Buttons.TabSettings();
            this.btnOKEP = new AV.Buttons.TabSettings();
            this.btnHelpEP = new AV.Buttons.TabSettings();
            this.btnAdvanced = new AV.Buttons.TabSettings();
            this.btnScanOptionsEP = new AV.Buttons.TabSettings();
            this.btnGeneralEP = new AV.Buttons.TabSettings();
            this.btnCloseEP = new AV.Buttons.CloseMin();
            this.contextUpdates.SuspendLayout();
            this.contextLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.contextAction.SuspendLayout();
            this.tabScanOptions.SuspendLayout();
            this.fpEnableApOptions.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonContextMenuItem14
            // 
            this.kryptonContextMenuItem14.Text = "Menu Item";
            // 
            // contextUpdates
            // 
            this.contextUpdates.AutoSize = false;
            this.contextUpdates.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.contextUpdates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15min,
            this.toolStripMenuItem30min,
            this.toolStripMenuItemHourly,
            this.toolStripMenuItem3hours,
            this.toolStripMenuItem6hours,
            this.toolStripMenuItemTwiceDaily,
            this.toolStripMenuItemDaily,
            this.toolStripMenuItemManually});
            this.contextUpdates.Name = "contextUpdates";
            this.contextUpdates.ShowImageMargin = false;
            this.contextUpdates.Size = new System.Drawing.Size(155, 180);
            // 
            // toolStripMenuItem15min
            // 
            this.toolStripMenuItem15min.Name = "toolStripMenuItem15min";
            this.toolStripMenuItem15min.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem15min.Tag = "15";
            this.toolStripMenuItem15min.Text = AV.Translation.Strings.popSettings_InitializeComponent_Every_15_minutes;
            this.toolStripMenuItem15min.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItem30min
            // 
            this.toolStripMenuItem30min.Name = "toolStripMenuItem30min";
            this.toolStripMenuItem30min.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem30min.Tag = "30";
            this.toolStripMenuItem30min.Text = AV.Translation.Strings.popSettings_InitializeComponent_Every_30_minutes;
            this.toolStripMenuItem30min.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItemHourly
            // 
            this.toolStripMenuItemHourly.Name = "toolStripMenuItemHourly";
            this.toolStripMenuItemHourly.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemHourly.Tag = "60";
            this.toolStripMenuItemHourly.Text = AV.Translation.Strings.popSettings_InitializeComponent_Hourly;
            this.toolStripMenuItemHourly.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItem3hours
            // 
            this.toolStripMenuItem3hours.Name = "toolStripMenuItem3hours";
            this.toolStripMenuItem3hours.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem3hours.Tag = "180";
            this.toolStripMenuItem3hours.Text = AV.Translation.Strings.popSettings_InitializeComponent_Every_3_hours;
            this.toolStripMenuItem3hours.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItem6hours
            // 
            this.toolStripMenuItem6hours.Name = "toolStripMenuItem6hours";
            this.toolStripMenuItem6hours.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem6hours.Tag = "360";
            this.toolStripMenuItem6hours.Text = AV.Translation.Strings.popSettings_InitializeComponent_Every_6_hours;
            this.toolStripMenuItem6hours.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItemTwiceDaily
            // 
            this.toolStripMenuItemTwiceDaily.Name = "toolStripMenuItemTwiceDaily";
            this.toolStripMenuItemTwiceDaily.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemTwiceDaily.Tag = "720";
            this.toolStripMenuItemTwiceDaily.Text = AV.Translation.Strings.popSettings_InitializeComponent_Twice_daily;
            this.toolStripMenuItemTwiceDaily.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItemDaily
            // 
            this.toolStripMenuItemDaily.Name = "toolStripMenuItemDaily";
            this.toolStripMenuItemDaily.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemDaily.Tag = "1440";
            this.toolStripMenuItemDaily.Text = AV.Translation.Strings.popSettings_InitializeComponent_Daily;
            this.toolStripMenuItemDaily.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // toolStripMenuItemManually
            // 
            this.toolStripMenuItemManually.Name = "toolStripMenuItemManually";
            this.toolStripMenuItemManually.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItemManually.Tag = "-1";
            this.toolStripMenuItemManually.Text = AV.Translation.Strings.Manually;
            this.toolStripMenuItemManually.Click += new System.EventHandler(this.SetUpdatesText);
            // 
            // contextLanguage
            // 
            this.contextLanguage.AutoSize = false;
            this.contextLanguage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.contextLanguage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.langEnglish,
            this.langGerman,
            this.langSpanish,
            this.langFrench,
            this.langDutch,
            this.langPortuguese,
            this.langRussian,
            this.japaneseToolStripMenuItem,
            this.langDanish,
            this.langSerbian,
            this.langSerbianCyrilic});
            this.contextLanguage.Name = "contextUpdates";
            this.contextLanguage.ShowImageMargin = false;
            this.contextLanguage.Size = new System.Drawing.Size(155, 217);
            // 
            // langEnglish
            // 
            this.langEnglish.Name = "langEnglish";
            this.langEnglish.Size = new System.Drawing.Size(129, 22);
            this.langEnglish.Tag = "en";
            this.langEnglish.Text = "English";
            this.langEnglish.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langGerman
            // 
            this.langGerman.Name = "langGerman";
            this.langGerman.Size = new System.Drawing.Size(129, 22);
            this.langGerman.Tag = "de";
            this.langGerman.Text = "German";
            this.langGerman.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langSpanish
            // 
            this.langSpanish.Name = "langSpanish";
            this.langSpanish.Size = new System.Drawing.Size(129, 22);
            this.langSpanish.Tag = "es";
            this.langSpanish.Text = "Spanish";
            this.langSpanish.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langFrench
            // 
            this.langFrench.Name = "langFrench";
            this.langFrench.Size = new System.Drawing.Size(129, 22);
            this.langFrench.Tag = "fr";
            this.langFrench.Text = "French";
            this.langFrench.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langDutch
            // 
            this.langDutch.Name = "langDutch";
            this.langDutch.Size = new System.Drawing.Size(129, 22);
            this.langDutch.Tag = "nl";
            this.langDutch.Text = "Dutch";
            this.langDutch.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langPortuguese
            // 
            this.langPortuguese.Name = "langPortuguese";
            this.langPortuguese.Size = new System.Drawing.Size(129, 22);
            this.langPortuguese.Tag = "pt";
            this.langPortuguese.Text = "Portuguese";
            this.langPortuguese.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langRussian
            // 
            this.langRussian.Name = "langRussian";
            this.langRussian.Size = new System.Drawing.Size(129, 22);
            this.langRussian.Tag = "ru";
            this.langRussian.Text = "Russian";
            this.langRussian.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.japaneseToolStripMenuItem.Tag = "ja";
            this.japaneseToolStripMenuItem.Text = "Japanese";
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langDanish
            // 
            this.langDanish.Name = "langDanish";
            this.langDanish.Size = new System.Drawing.Size(129, 22);
            this.langDanish.Tag = "da";
            this.langDanish.Text = "Danish";
            this.langDanish.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = AV.Properties.Resources.line;
            this.pictureBox5.Location = new System.Drawing.Point(25, 322);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(400, 1);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 301;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = AV.Properties.Resources.line;
            this.pictureBox4.Location = new System.Drawing.Point(25, 177);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(400, 1);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 300;
            this.pictureBox4.TabStop = false;
            // 
            // lbQuarantine
            // 
            this.lbQuarantine.AutoEllipsis = true;
            this.lbQuarantine.AutoSize = false;
            this.lbQuarantine.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.ForeColor = System.Drawing.Color.White;
            this.lbQuarantine.Location = new System.Drawing.Point(68, 402);
            this.lbQuarantine.Name = "lbQuarantine";
            this.lbQuarantine.Size = new System.Drawing.Size(500, 18);
            this.lbQuarantine.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantine.Text = "Quarantine a copy of original mail";
            this.lbQuarantine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextAction
            // 
            this.contextAction.AutoSize = false;
            this.contextAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.contextAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiRecommended,
            this.cmiQuarantine,
            this.cmiDelete,
            this.cmiIgnore});
            this.contextAction.Name = "contextMenuStrip1";
            this.contextAction.ShowImageMargin = false;
            this.contextAction.Size = new System.Drawing.Size(169, 116);
            // 
            // cmiRecommended
            // 
            this.cmiRecommended.Name = "cmiRecommended";
            this.cmiRecommended.Size = new System.Drawing.Size(168, 22);
            this.cmiRecommended.Tag = "recommended";
            this.cmiRecommended.Text = AV.Translation.Strings.ScanFinished_InitializeComponent_Recommended_Action;
            this.cmiRecommended.Click += new System.EventHandler(this.SetAction_Click);
            // 
            // cmiQuarantine
            // 
            this.cmiQuarantine.Name = "cmiQuarantine";
            this.cmiQuarantine.Size = new System.Drawing.Size(168, 22);
            this.cmiQuarantine.Tag = "quarantine";
            this.cmiQuarantine.Text = AV.Translation.Strings.Quarantine;
            this.cmiQuarantine.Click += new System.EventHandler(this.SetAction_Click);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.Size = new System.Drawing.Size(168, 22);
            this.cmiDelete.Tag = "delete";
            this.cmiDelete.Text = AV.Translation.Strings.Delete;
            this.cmiDelete.Click += new System.EventHandler(this.SetAction_Click);
            // 
            // cmiIgnore
            // 
            this.cmiIgnore.Name = "cmiIgnore";
            this.cmiIgnore.Size = new System.Drawing.Size(168, 22);
            this.cmiIgnore.Tag = "ignore";
            this.cmiIgnore.Text = AV.Translation.Strings.ScanFinished_InitializeComponent_Ignore;
            this.cmiIgnore.Click += new System.EventHandler(this.SetAction_Click);
            // 
            // langSerbian
            // 
            this.langSerbian.Name = "langSerbian";
            this.langSerbian.Size = new System.Drawing.Size(129, 22);
            this.langSerbian.Tag = "sr-Latn-RS";
            this.langSerbian.Text = "Serbian";
            this.langSerbian.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // langSerbianCyrilic
            // 
            this.langSerbianCyrilic.Name = "langSerbianCyrilic";
            this.langSerbianCyrilic.Size = new System.Drawing.Size(129, 22);
            this.langSerbianCyrilic.Tag = "sr-Cyrl-RS";
            this.langSerbianCyrilic.Text = "Serbian(Cyrilic)";
            this.langSerbianCyrilic.Click += new System.EventHandler(this.SetLanguage_Click);
            // 
            // tabScanOptions
            // 
            this.tabScanOptions.BackColor = System.Drawing.Color.Transparent;
            this.tabScanOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabScanOptions.Controls.Add(this.cbSmartScan);
            this.tabScanOptions.Controls.Add(this.lbSmartScan);
            this.tabScanOptions.Controls.Add(this.fpEnableApOptions);
            this.tabScanOptions.Controls.Add(this.pictureBox6);
            this.tabScanOptions.Controls.Add(this.pictureBox3);
            this.tabScanOptions.Controls.Add(this.cActionDrop);
            this.tabScanOptions.Controls.Add(this.lbActionToTake);
            this.tabScanOptions.Controls.Add(this.lbActionAutomatic);
            this.tabScanOptions.Controls.Add(this.lbEnableAP);
            this.tabScanOptions.Controls.Add(this.cbEnableAP);
            this.tabScanOptions.Controls.Add(this.cbActionAutomatic);
            this.tabScanOptions.Controls.Add(this.lbActionOnDetection);
            this.tabScanOptions.Controls.Add(this.btnApplySO);
            this.tabScanOptions.Controls.Add(this.btnCancelSO);
            this.tabScanOptions.Controls.Add(this.btnOKSO);
            this.tabScanOptions.Controls.Add(this.btnDefaultsSO);
            this.tabScanOptions.Controls.Add(this.btnHelpSO);
            this.tabScanOptions.Controls.Add(this.lbScanUSB);
            this.tabScanOptions.Controls.Add(this.cbScanUSB);
            this.tabScanOptions.Controls.Add(this.cbExcludeRemovableMedia);
            this.tabScanOptions.Controls.Add(this.cbScanSwf);
            this.tabScanOptions.Controls.Add(this.cbScanEmails);
            this.tabScanOptions.Controls.Add(this.cbBlockMacros);
            this.tabScanOptions.Controls.Add(this.cbEnableAlgorithm);
            this.tabScanOptions.Controls.Add(this.cbEnablePhishing);
            this.tabScanOptions.Controls.Add(this.cbBlockBroken);
            this.tabScanOptions.Controls.Add(this.cbScanOle2);
            this.tabScanOptions.Controls.Add(this.cbScanHtml);
            this.tabScanOptions.Controls.Add(this.cbBlockEncryptedFiles);
            this.tabScanOptions.Controls.Add(this.cbScanPdf);
            this.tabScanOptions.Controls.Add(this.cbArchive);
            this.tabScanOptions.Controls.Add(this.lbExclude);
            this.tabScanOptions.Controls.Add(this.lbEnableAlgorithm);
            this.tabScanOptions.Controls.Add(this.lbScanEmails);
            this.tabScanOptions.Controls.Add(this.lbBlockMacros);
            this.tabScanOptions.Controls.Add(this.lbScanSwf);
            this.tabScanOptions.Controls.Add(this.lbEnablePhishing);
            this.tabScanOptions.Controls.Add(this.lbBlockBrokenExecutable);
            this.tabScanOptions.Controls.Add(this.lbScanHtml);
            this.tabScanOptions.Controls.Add(this.lbInstallerPackages);
            this.tabScanOptions.Controls.Add(this.lbScanPdf);
            this.tabScanOptions.Controls.Add(this.lbBlockEncrypted);
            this.tabScanOptions.Controls.Add(this.lbScanArchives);
            this.tabScanOptions.Controls.Add(this.lbSelection);
            this.tabScanOptions.Controls.Add(this.btnScanOptionsSO);
            this.tabScanOptions.Controls.Add(this.btnGeneralSO);
            this.tabScanOptions.Controls.Add(this.btnCloseSO);
            this.tabScanOptions.Location = new System.Drawing.Point(0, 0);
            this.tabScanOptions.Name = "tabScanOptions";
            this.tabScanOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabScanOptions.Size = new System.Drawing.Size(750, 550);
            this.tabScanOptions.TabIndex = 0;
            this.tabScanOptions.Text = "Scan options";
            // 
            // cbSmartScan
            // 
            this.cbSmartScan.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbSmartScan.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbSmartScan.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbSmartScan.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbSmartScan.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbSmartScan.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbSmartScan.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbSmartScan.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbSmartScan.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbSmartScan.Location = new System.Drawing.Point(388, 447);
            this.cbSmartScan.Name = "cbSmartScan";
            this.cbSmartScan.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbSmartScan.Size = new System.Drawing.Size(21, 15);
            this.cbSmartScan.TabIndex = 448;
            this.cbSmartScan.Values.Text = "";
            this.cbSmartScan.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbSmartScan
            // 
            this.lbSmartScan.AutoEllipsis = true;
            this.lbSmartScan.AutoSize = false;
            this.lbSmartScan.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSmartScan.ForeColor = System.Drawing.Color.White;
            this.lbSmartScan.Location = new System.Drawing.Point(413, 445);
            this.lbSmartScan.Name = "lbSmartScan";
            this.lbSmartScan.Size = new System.Drawing.Size(325, 18);
            this.lbSmartScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSmartScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSmartScan.Text = "Smart algorithm scan";
            this.lbSmartScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fpEnableApOptions
            // 
            this.fpEnableApOptions.AutoSize = true;
            this.fpEnableApOptions.BackColor = System.Drawing.Color.Transparent;
            this.fpEnableApOptions.Controls.Add(this.flowLayoutPanel2);
            this.fpEnableApOptions.Controls.Add(this.flowLayoutPanel1);
            this.fpEnableApOptions.Controls.Add(this.btnExtensions);
            this.fpEnableApOptions.Location = new System.Drawing.Point(66, 123);
            this.fpEnableApOptions.Name = "fpEnableApOptions";
            this.fpEnableApOptions.Size = new System.Drawing.Size(672, 32);
            this.fpEnableApOptions.TabIndex = 405;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.cbScanAllFiles);
            this.flowLayoutPanel2.Controls.Add(this.lbAllFiles);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(125, 21);
            this.flowLayoutPanel2.TabIndex = 425;
            // 
            // cbScanAllFiles
            // 
            this.cbScanAllFiles.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbScanAllFiles.Checked = true;
            this.cbScanAllFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbScanAllFiles.Images.CheckedDisabled = AV.Properties.Resources.radio_checked_disabled;
            this.cbScanAllFiles.Images.CheckedNormal = AV.Properties.Resources.radio_checked;
            this.cbScanAllFiles.Images.CheckedPressed = AV.Properties.Resources.radio_checked;
            this.cbScanAllFiles.Images.CheckedTracking = AV.Properties.Resources.radio_checked;
            this.cbScanAllFiles.Images.UncheckedDisabled = AV.Properties.Resources.radio_unchecked_disabled;
            this.cbScanAllFiles.Images.UncheckedNormal = AV.Properties.Resources.radio_unchecked;
            this.cbScanAllFiles.Images.UncheckedPressed = AV.Properties.Resources.radio_unchecked;
            this.cbScanAllFiles.Images.UncheckedTracking = AV.Properties.Resources.radio_unchecked;
            this.cbScanAllFiles.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanAllFiles.Location = new System.Drawing.Point(3, 3);
            this.cbScanAllFiles.Name = "cbScanAllFiles";
            this.cbScanAllFiles.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanAllFiles.Size = new System.Drawing.Size(21, 15);
            this.cbScanAllFiles.TabIndex = 154;
            this.cbScanAllFiles.Values.Text = "";
            this.cbScanAllFiles.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbAllFiles
            // 
            this.lbAllFiles.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAllFiles.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllFiles.ForeColor = System.Drawing.Color.White;
            this.lbAllFiles.Location = new System.Drawing.Point(27, 1);
            this.lbAllFiles.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.lbAllFiles.Name = "lbAllFiles";
            this.lbAllFiles.Size = new System.Drawing.Size(58, 18);
            this.lbAllFiles.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllFiles.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAllFiles.Text = "All files*";
            this.lbAllFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.cbUseExtensionList);
            this.flowLayoutPanel1.Controls.Add(this.lbUseExtensionList);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(134, 5);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(183, 21);
            this.flowLayoutPanel1.TabIndex = 425;
            // 
            // cbUseExtensionList
            // 
            this.cbUseExtensionList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbUseExtensionList.Images.CheckedDisabled = AV.Properties.Resources.radio_checked_disabled;
            this.cbUseExtensionList.Images.CheckedNormal = AV.Properties.Resources.radio_checked;
            this.cbUseExtensionList.Images.CheckedPressed = AV.Properties.Resources.radio_checked;
            this.cbUseExtensionList.Images.CheckedTracking = AV.Properties.Resources.radio_checked;
            this.cbUseExtensionList.Images.UncheckedDisabled = AV.Properties.Resources.radio_unchecked_disabled;
            this.cbUseExtensionList.Images.UncheckedNormal = AV.Properties.Resources.radio_unchecked;
            this.cbUseExtensionList.Images.UncheckedPressed = AV.Properties.Resources.radio_unchecked;
            this.cbUseExtensionList.Images.UncheckedTracking = AV.Properties.Resources.radio_unchecked;
            this.cbUseExtensionList.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbUseExtensionList.Location = new System.Drawing.Point(3, 3);
            this.cbUseExtensionList.Name = "cbUseExtensionList";
            this.cbUseExtensionList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbUseExtensionList.Size = new System.Drawing.Size(21, 15);
            this.cbUseExtensionList.TabIndex = 154;
            this.cbUseExtensionList.Values.Text = "";
            this.cbUseExtensionList.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbUseExtensionList
            // 
            this.lbUseExtensionList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUseExtensionList.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUseExtensionList.ForeColor = System.Drawing.Color.White;
            this.lbUseExtensionList.Location = new System.Drawing.Point(27, 1);
            this.lbUseExtensionList.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.lbUseExtensionList.Name = "lbUseExtensionList";
            this.lbUseExtensionList.Size = new System.Drawing.Size(126, 18);
            this.lbUseExtensionList.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUseExtensionList.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbUseExtensionList.Text = "Use extension list*";
            this.lbUseExtensionList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExtensions
            // 
            this.btnExtensions.ColorText = System.Drawing.Color.White;
            this.btnExtensions.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnExtensions.Enabled = false;
            this.btnExtensions.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnExtensions.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnExtensions.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnExtensions.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnExtensions.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnExtensions.Location = new System.Drawing.Point(323, 3);
            this.btnExtensions.Name = "btnExtensions";
            this.btnExtensions.Size = new System.Drawing.Size(150, 25);
            this.btnExtensions.TabIndex = 229;
            this.btnExtensions.BtnClick += new System.EventHandler(this.btnExtensions_BtnClick);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = AV.Properties.Resources.line;
            this.pictureBox6.Location = new System.Drawing.Point(46, 161);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(400, 1);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 386;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = AV.Properties.Resources.line;
            this.pictureBox3.Location = new System.Drawing.Point(45, 282);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(400, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 369;
            this.pictureBox3.TabStop = false;
            // 
            // cActionDrop
            // 
            this.cActionDrop.ContextMenuStrip = this.contextAction;
            this.cActionDrop.Enabled = false;
            this.cActionDrop.Location = new System.Drawing.Point(523, 194);
            this.cActionDrop.Name = "cActionDrop";
            this.cActionDrop.OverrideDefault.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cActionDrop.OverrideDefault.Border.Rounding = 0;
            this.cActionDrop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cActionDrop.Size = new System.Drawing.Size(169, 21);
            this.cActionDrop.Splitter = false;
            this.cActionDrop.StateCommon.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cActionDrop.StateCommon.Border.Rounding = 0;
            this.cActionDrop.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cActionDrop.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.cActionDrop.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cActionDrop.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cActionDrop.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cActionDrop.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateDisabled.Content.ShortText.Color2 = System.Drawing.Color.Silver;
            this.cActionDrop.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.cActionDrop.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cActionDrop.StateTracking.Border.Rounding = 0;
            this.cActionDrop.TabIndex = 348;
            this.cActionDrop.Values.Text = "";
            this.cActionDrop.TextChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbActionToTake
            // 
            this.lbActionToTake.AutoEllipsis = true;
            this.lbActionToTake.AutoSize = false;
            this.lbActionToTake.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionToTake.ForeColor = System.Drawing.Color.White;
            this.lbActionToTake.Location = new System.Drawing.Point(349, 194);
            this.lbActionToTake.Name = "lbActionToTake";
            this.lbActionToTake.Size = new System.Drawing.Size(174, 20);
            this.lbActionToTake.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionToTake.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbActionToTake.StateDisabled.TextColor = System.Drawing.Color.Red;
            this.lbActionToTake.Text = "Action to take:";
            this.lbActionToTake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActionAutomatic
            // 
            this.lbActionAutomatic.AutoEllipsis = true;
            this.lbActionAutomatic.AutoSize = false;
            this.lbActionAutomatic.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionAutomatic.ForeColor = System.Drawing.Color.White;
            this.lbActionAutomatic.Location = new System.Drawing.Point(69, 196);
            this.lbActionAutomatic.Name = "lbActionAutomatic";
            this.lbActionAutomatic.Size = new System.Drawing.Size(274, 18);
            this.lbActionAutomatic.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionAutomatic.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbActionAutomatic.Text = "Automatically  take action";
            this.lbActionAutomatic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnableAP
            // 
            this.lbEnableAP.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnableAP.ForeColor = System.Drawing.Color.White;
            this.lbEnableAP.Location = new System.Drawing.Point(66, 100);
            this.lbEnableAP.Name = "lbEnableAP";
            this.lbEnableAP.Size = new System.Drawing.Size(81, 20);
            this.lbEnableAP.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnableAP.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbEnableAP.Text = "Enable AP";
            this.lbEnableAP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEnableAP
            // 
            this.cbEnableAP.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbEnableAP.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbEnableAP.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbEnableAP.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbEnableAP.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbEnableAP.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAP.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAP.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAP.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEnableAP.Location = new System.Drawing.Point(45, 102);
            this.cbEnableAP.Name = "cbEnableAP";
            this.cbEnableAP.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbEnableAP.Size = new System.Drawing.Size(21, 15);
            this.cbEnableAP.TabIndex = 154;
            this.cbEnableAP.Values.Text = "";
            this.cbEnableAP.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbActionAutomatic
            // 
            this.cbActionAutomatic.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbActionAutomatic.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbActionAutomatic.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbActionAutomatic.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbActionAutomatic.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbActionAutomatic.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbActionAutomatic.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbActionAutomatic.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbActionAutomatic.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbActionAutomatic.Location = new System.Drawing.Point(46, 199);
            this.cbActionAutomatic.Name = "cbActionAutomatic";
            this.cbActionAutomatic.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbActionAutomatic.Size = new System.Drawing.Size(21, 15);
            this.cbActionAutomatic.TabIndex = 150;
            this.cbActionAutomatic.Values.Text = "";
            this.cbActionAutomatic.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbActionOnDetection
            // 
            this.lbActionOnDetection.AutoEllipsis = true;
            this.lbActionOnDetection.AutoSize = false;
            this.lbActionOnDetection.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionOnDetection.ForeColor = System.Drawing.Color.White;
            this.lbActionOnDetection.Location = new System.Drawing.Point(12, 175);
            this.lbActionOnDetection.Name = "lbActionOnDetection";
            this.lbActionOnDetection.Size = new System.Drawing.Size(220, 18);
            this.lbActionOnDetection.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActionOnDetection.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbActionOnDetection.Text = "Action on detection:";
            this.lbActionOnDetection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApplySO
            // 
            this.btnApplySO.ColorText = System.Drawing.Color.White;
            this.btnApplySO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnApplySO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnApplySO.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnApplySO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnApplySO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnApplySO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnApplySO.Location = new System.Drawing.Point(499, 493);
            this.btnApplySO.Name = "btnApplySO";
            this.btnApplySO.Size = new System.Drawing.Size(100, 25);
            this.btnApplySO.TabIndex = 109;
            this.btnApplySO.BtnClick += new System.EventHandler(this.btnApply_BtnClick);
            // 
            // btnCancelSO
            // 
            this.btnCancelSO.ColorText = System.Drawing.Color.White;
            this.btnCancelSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancelSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancelSO.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnCancelSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancelSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancelSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancelSO.Location = new System.Drawing.Point(383, 493);
            this.btnCancelSO.Name = "btnCancelSO";
            this.btnCancelSO.Size = new System.Drawing.Size(100, 25);
            this.btnCancelSO.TabIndex = 108;
            this.btnCancelSO.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnOKSO
            // 
            this.btnOKSO.ColorText = System.Drawing.Color.White;
            this.btnOKSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnOKSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOKSO.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnOKSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnOKSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnOKSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnOKSO.Location = new System.Drawing.Point(267, 493);
            this.btnOKSO.Name = "btnOKSO";
            this.btnOKSO.Size = new System.Drawing.Size(100, 25);
            this.btnOKSO.TabIndex = 107;
            this.btnOKSO.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
            // 
            // btnDefaultsSO
            // 
            this.btnDefaultsSO.ColorText = System.Drawing.Color.White;
            this.btnDefaultsSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDefaultsSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDefaultsSO.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnDefaultsSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDefaultsSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDefaultsSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDefaultsSO.Location = new System.Drawing.Point(45, 493);
            this.btnDefaultsSO.Name = "btnDefaultsSO";
            this.btnDefaultsSO.Size = new System.Drawing.Size(150, 25);
            this.btnDefaultsSO.TabIndex = 106;
            this.btnDefaultsSO.BtnClick += new System.EventHandler(this.btnRestoreDefaults_BtnClick);
            // 
            // btnHelpSO
            // 
            this.btnHelpSO.ColorText = System.Drawing.Color.White;
            this.btnHelpSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnHelpSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnHelpSO.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnHelpSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnHelpSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnHelpSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnHelpSO.Location = new System.Drawing.Point(615, 493);
            this.btnHelpSO.Name = "btnHelpSO";
            this.btnHelpSO.Size = new System.Drawing.Size(100, 25);
            this.btnHelpSO.TabIndex = 105;
            this.btnHelpSO.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
            // 
            // lbScanUSB
            // 
            this.lbScanUSB.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanUSB.ForeColor = System.Drawing.Color.White;
            this.lbScanUSB.Location = new System.Drawing.Point(92, 249);
            this.lbScanUSB.Name = "lbScanUSB";
            this.lbScanUSB.Size = new System.Drawing.Size(188, 18);
            this.lbScanUSB.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanUSB.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanUSB.Text = "Scan USB drives on insertion";
            this.lbScanUSB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbScanUSB
            // 
            this.cbScanUSB.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanUSB.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanUSB.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanUSB.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanUSB.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanUSB.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanUSB.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanUSB.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanUSB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanUSB.Location = new System.Drawing.Point(71, 251);
            this.cbScanUSB.Name = "cbScanUSB";
            this.cbScanUSB.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanUSB.Size = new System.Drawing.Size(21, 15);
            this.cbScanUSB.TabIndex = 39;
            this.cbScanUSB.Values.Text = "";
            this.cbScanUSB.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbExcludeRemovableMedia
            // 
            this.cbExcludeRemovableMedia.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbExcludeRemovableMedia.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbExcludeRemovableMedia.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbExcludeRemovableMedia.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbExcludeRemovableMedia.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbExcludeRemovableMedia.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbExcludeRemovableMedia.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbExcludeRemovableMedia.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbExcludeRemovableMedia.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbExcludeRemovableMedia.Location = new System.Drawing.Point(46, 227);
            this.cbExcludeRemovableMedia.Name = "cbExcludeRemovableMedia";
            this.cbExcludeRemovableMedia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbExcludeRemovableMedia.Size = new System.Drawing.Size(21, 15);
            this.cbExcludeRemovableMedia.TabIndex = 38;
            this.cbExcludeRemovableMedia.Values.Text = "";
            this.cbExcludeRemovableMedia.CheckedChanged += new System.EventHandler(this.OnExcludeUsbChanged);
            // 
            // cbScanSwf
            // 
            this.cbScanSwf.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanSwf.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanSwf.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanSwf.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanSwf.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanSwf.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanSwf.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanSwf.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanSwf.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanSwf.Location = new System.Drawing.Point(388, 360);
            this.cbScanSwf.Name = "cbScanSwf";
            this.cbScanSwf.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanSwf.Size = new System.Drawing.Size(21, 15);
            this.cbScanSwf.TabIndex = 20;
            this.cbScanSwf.Values.Text = "";
            this.cbScanSwf.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbScanEmails
            // 
            this.cbScanEmails.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanEmails.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanEmails.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanEmails.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanEmails.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanEmails.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanEmails.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanEmails.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanEmails.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanEmails.Location = new System.Drawing.Point(46, 360);
            this.cbScanEmails.Name = "cbScanEmails";
            this.cbScanEmails.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanEmails.Size = new System.Drawing.Size(21, 15);
            this.cbScanEmails.TabIndex = 20;
            this.cbScanEmails.Values.Text = "";
            this.cbScanEmails.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbBlockMacros
            // 
            this.cbBlockMacros.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbBlockMacros.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbBlockMacros.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbBlockMacros.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbBlockMacros.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbBlockMacros.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbBlockMacros.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbBlockMacros.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbBlockMacros.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbBlockMacros.Location = new System.Drawing.Point(388, 418);
            this.cbBlockMacros.Name = "cbBlockMacros";
            this.cbBlockMacros.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbBlockMacros.Size = new System.Drawing.Size(21, 15);
            this.cbBlockMacros.TabIndex = 20;
            this.cbBlockMacros.Values.Text = "";
            this.cbBlockMacros.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbEnableAlgorithm
            // 
            this.cbEnableAlgorithm.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbEnableAlgorithm.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbEnableAlgorithm.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbEnableAlgorithm.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbEnableAlgorithm.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbEnableAlgorithm.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAlgorithm.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAlgorithm.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbEnableAlgorithm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEnableAlgorithm.Location = new System.Drawing.Point(388, 389);
            this.cbEnableAlgorithm.Name = "cbEnableAlgorithm";
            this.cbEnableAlgorithm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbEnableAlgorithm.Size = new System.Drawing.Size(21, 15);
            this.cbEnableAlgorithm.TabIndex = 20;
            this.cbEnableAlgorithm.Values.Text = "";
            this.cbEnableAlgorithm.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbEnablePhishing
            // 
            this.cbEnablePhishing.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbEnablePhishing.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbEnablePhishing.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbEnablePhishing.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbEnablePhishing.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbEnablePhishing.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbEnablePhishing.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbEnablePhishing.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbEnablePhishing.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEnablePhishing.Location = new System.Drawing.Point(46, 447);
            this.cbEnablePhishing.Name = "cbEnablePhishing";
            this.cbEnablePhishing.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbEnablePhishing.Size = new System.Drawing.Size(21, 15);
            this.cbEnablePhishing.TabIndex = 20;
            this.cbEnablePhishing.Values.Text = "";
            this.cbEnablePhishing.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbBlockBroken
            // 
            this.cbBlockBroken.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbBlockBroken.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbBlockBroken.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbBlockBroken.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbBlockBroken.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbBlockBroken.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbBlockBroken.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbBlockBroken.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbBlockBroken.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbBlockBroken.Location = new System.Drawing.Point(46, 418);
            this.cbBlockBroken.Name = "cbBlockBroken";
            this.cbBlockBroken.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbBlockBroken.Size = new System.Drawing.Size(21, 15);
            this.cbBlockBroken.TabIndex = 20;
            this.cbBlockBroken.Values.Text = "";
            this.cbBlockBroken.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbScanOle2
            // 
            this.cbScanOle2.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanOle2.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanOle2.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanOle2.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanOle2.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanOle2.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanOle2.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanOle2.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanOle2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanOle2.Location = new System.Drawing.Point(46, 389);
            this.cbScanOle2.Name = "cbScanOle2";
            this.cbScanOle2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanOle2.Size = new System.Drawing.Size(21, 15);
            this.cbScanOle2.TabIndex = 20;
            this.cbScanOle2.Values.Text = "";
            this.cbScanOle2.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbScanHtml
            // 
            this.cbScanHtml.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanHtml.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanHtml.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanHtml.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanHtml.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanHtml.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanHtml.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanHtml.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanHtml.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanHtml.Location = new System.Drawing.Point(388, 331);
            this.cbScanHtml.Name = "cbScanHtml";
            this.cbScanHtml.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanHtml.Size = new System.Drawing.Size(21, 15);
            this.cbScanHtml.TabIndex = 20;
            this.cbScanHtml.Values.Text = "";
            this.cbScanHtml.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbBlockEncryptedFiles
            // 
            this.cbBlockEncryptedFiles.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbBlockEncryptedFiles.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbBlockEncryptedFiles.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbBlockEncryptedFiles.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbBlockEncryptedFiles.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbBlockEncryptedFiles.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbBlockEncryptedFiles.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbBlockEncryptedFiles.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbBlockEncryptedFiles.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbBlockEncryptedFiles.Location = new System.Drawing.Point(46, 331);
            this.cbBlockEncryptedFiles.Name = "cbBlockEncryptedFiles";
            this.cbBlockEncryptedFiles.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbBlockEncryptedFiles.Size = new System.Drawing.Size(21, 15);
            this.cbBlockEncryptedFiles.TabIndex = 20;
            this.cbBlockEncryptedFiles.Values.Text = "";
            this.cbBlockEncryptedFiles.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbScanPdf
            // 
            this.cbScanPdf.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbScanPdf.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbScanPdf.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbScanPdf.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbScanPdf.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbScanPdf.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbScanPdf.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbScanPdf.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbScanPdf.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbScanPdf.Location = new System.Drawing.Point(388, 302);
            this.cbScanPdf.Name = "cbScanPdf";
            this.cbScanPdf.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbScanPdf.Size = new System.Drawing.Size(21, 15);
            this.cbScanPdf.TabIndex = 20;
            this.cbScanPdf.Values.Text = "";
            this.cbScanPdf.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // cbArchive
            // 
            this.cbArchive.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.cbArchive.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.cbArchive.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.cbArchive.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.cbArchive.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.cbArchive.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.cbArchive.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.cbArchive.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.cbArchive.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbArchive.Location = new System.Drawing.Point(46, 302);
            this.cbArchive.Name = "cbArchive";
            this.cbArchive.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbArchive.Size = new System.Drawing.Size(21, 15);
            this.cbArchive.TabIndex = 20;
            this.cbArchive.Values.Text = "";
            this.cbArchive.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbExclude
            // 
            this.lbExclude.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExclude.ForeColor = System.Drawing.Color.White;
            this.lbExclude.Location = new System.Drawing.Point(66, 227);
            this.lbExclude.Name = "lbExclude";
            this.lbExclude.Size = new System.Drawing.Size(246, 18);
            this.lbExclude.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExclude.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbExclude.Text = "Exclude removable media (e.g. USB):";
            this.lbExclude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnableAlgorithm
            // 
            this.lbEnableAlgorithm.AutoEllipsis = true;
            this.lbEnableAlgorithm.AutoSize = false;
            this.lbEnableAlgorithm.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnableAlgorithm.ForeColor = System.Drawing.Color.White;
            this.lbEnableAlgorithm.Location = new System.Drawing.Point(413, 387);
            this.lbEnableAlgorithm.Name = "lbEnableAlgorithm";
            this.lbEnableAlgorithm.Size = new System.Drawing.Size(325, 18);
            this.lbEnableAlgorithm.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnableAlgorithm.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbEnableAlgorithm.Text = "Enable algoritmic detection*";
            this.lbEnableAlgorithm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanEmails
            // 
            this.lbScanEmails.AutoEllipsis = true;
            this.lbScanEmails.AutoSize = false;
            this.lbScanEmails.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanEmails.ForeColor = System.Drawing.Color.White;
            this.lbScanEmails.Location = new System.Drawing.Point(71, 358);
            this.lbScanEmails.Name = "lbScanEmails";
            this.lbScanEmails.Size = new System.Drawing.Size(296, 18);
            this.lbScanEmails.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanEmails.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanEmails.Text = "Scan emails*";
            this.lbScanEmails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBlockMacros
            // 
            this.lbBlockMacros.AutoEllipsis = true;
            this.lbBlockMacros.AutoSize = false;
            this.lbBlockMacros.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockMacros.ForeColor = System.Drawing.Color.White;
            this.lbBlockMacros.Location = new System.Drawing.Point(413, 416);
            this.lbBlockMacros.Name = "lbBlockMacros";
            this.lbBlockMacros.Size = new System.Drawing.Size(325, 18);
            this.lbBlockMacros.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockMacros.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbBlockMacros.Text = "Block macros*";
            this.lbBlockMacros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanSwf
            // 
            this.lbScanSwf.AutoEllipsis = true;
            this.lbScanSwf.AutoSize = false;
            this.lbScanSwf.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanSwf.ForeColor = System.Drawing.Color.White;
            this.lbScanSwf.Location = new System.Drawing.Point(413, 358);
            this.lbScanSwf.Name = "lbScanSwf";
            this.lbScanSwf.Size = new System.Drawing.Size(325, 18);
            this.lbScanSwf.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanSwf.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanSwf.Text = "Scan SWF files";
            this.lbScanSwf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnablePhishing
            // 
            this.lbEnablePhishing.AutoEllipsis = true;
            this.lbEnablePhishing.AutoSize = false;
            this.lbEnablePhishing.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnablePhishing.ForeColor = System.Drawing.Color.White;
            this.lbEnablePhishing.Location = new System.Drawing.Point(71, 445);
            this.lbEnablePhishing.Name = "lbEnablePhishing";
            this.lbEnablePhishing.Size = new System.Drawing.Size(296, 18);
            this.lbEnablePhishing.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnablePhishing.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbEnablePhishing.Text = "Enable Phishing detection*";
            this.lbEnablePhishing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBlockBrokenExecutable
            // 
            this.lbBlockBrokenExecutable.AutoEllipsis = true;
            this.lbBlockBrokenExecutable.AutoSize = false;
            this.lbBlockBrokenExecutable.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockBrokenExecutable.ForeColor = System.Drawing.Color.White;
            this.lbBlockBrokenExecutable.Location = new System.Drawing.Point(71, 416);
            this.lbBlockBrokenExecutable.Name = "lbBlockBrokenExecutable";
            this.lbBlockBrokenExecutable.Size = new System.Drawing.Size(296, 18);
            this.lbBlockBrokenExecutable.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockBrokenExecutable.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbBlockBrokenExecutable.Text = "Block broken executables*";
            this.lbBlockBrokenExecutable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanHtml
            // 
            this.lbScanHtml.AutoEllipsis = true;
            this.lbScanHtml.AutoSize = false;
            this.lbScanHtml.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanHtml.ForeColor = System.Drawing.Color.White;
            this.lbScanHtml.Location = new System.Drawing.Point(413, 329);
            this.lbScanHtml.Name = "lbScanHtml";
            this.lbScanHtml.Size = new System.Drawing.Size(325, 18);
            this.lbScanHtml.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanHtml.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanHtml.Text = "Scan HTML files*";
            this.lbScanHtml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInstallerPackages
            // 
            this.lbInstallerPackages.AutoEllipsis = true;
            this.lbInstallerPackages.AutoSize = false;
            this.lbInstallerPackages.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbInstallerPackages.ForeColor = System.Drawing.Color.White;
            this.lbInstallerPackages.Location = new System.Drawing.Point(71, 387);
            this.lbInstallerPackages.Name = "lbInstallerPackages";
            this.lbInstallerPackages.Size = new System.Drawing.Size(296, 18);
            this.lbInstallerPackages.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbInstallerPackages.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbInstallerPackages.Text = "Scan Installer packages*";
            this.lbInstallerPackages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanPdf
            // 
            this.lbScanPdf.AutoEllipsis = true;
            this.lbScanPdf.AutoSize = false;
            this.lbScanPdf.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanPdf.ForeColor = System.Drawing.Color.White;
            this.lbScanPdf.Location = new System.Drawing.Point(413, 300);
            this.lbScanPdf.Name = "lbScanPdf";
            this.lbScanPdf.Size = new System.Drawing.Size(325, 18);
            this.lbScanPdf.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanPdf.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanPdf.Text = "Scan PDF files*";
            this.lbScanPdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBlockEncrypted
            // 
            this.lbBlockEncrypted.AutoEllipsis = true;
            this.lbBlockEncrypted.AutoSize = false;
            this.lbBlockEncrypted.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockEncrypted.ForeColor = System.Drawing.Color.White;
            this.lbBlockEncrypted.Location = new System.Drawing.Point(71, 329);
            this.lbBlockEncrypted.Name = "lbBlockEncrypted";
            this.lbBlockEncrypted.Size = new System.Drawing.Size(296, 18);
            this.lbBlockEncrypted.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlockEncrypted.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbBlockEncrypted.Text = "Block encrypted files*";
            this.lbBlockEncrypted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbScanArchives
            // 
            this.lbScanArchives.AutoEllipsis = true;
            this.lbScanArchives.AutoSize = false;
            this.lbScanArchives.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanArchives.ForeColor = System.Drawing.Color.White;
            this.lbScanArchives.Location = new System.Drawing.Point(71, 300);
            this.lbScanArchives.Name = "lbScanArchives";
            this.lbScanArchives.Size = new System.Drawing.Size(312, 18);
            this.lbScanArchives.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanArchives.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanArchives.Text = "Scan inside of archives";
            this.lbScanArchives.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSelection
            // 
            this.lbSelection.AutoEllipsis = true;
            this.lbSelection.AutoSize = false;
            this.lbSelection.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSelection.ForeColor = System.Drawing.Color.White;
            this.lbSelection.Location = new System.Drawing.Point(0, 64);
            this.lbSelection.Name = "lbSelection";
            this.lbSelection.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lbSelection.Size = new System.Drawing.Size(750, 36);
            this.lbSelection.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSelection.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSelection.Text = "Selection of scan profile and targets to scan and how to manage found threats";
            // 
            // btnScanOptionsSO
            // 
            this.btnScanOptionsSO.ColorText = System.Drawing.Color.White;
            this.btnScanOptionsSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnScanOptionsSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnScanOptionsSO.ImageDisabled = null;
            this.btnScanOptionsSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnScanOptionsSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnScanOptionsSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnScanOptionsSO.Location = new System.Drawing.Point(565, 30);
            this.btnScanOptionsSO.Name = "btnScanOptionsSO";
            this.btnScanOptionsSO.Size = new System.Drawing.Size(110, 25);
            this.btnScanOptionsSO.TabIndex = 16;
            this.btnScanOptionsSO.BtnClick += new System.EventHandler(this.btnScanOptions_BtnClick);
            // 
            // btnGeneralSO
            // 
            this.btnGeneralSO.ColorText = System.Drawing.Color.White;
            this.btnGeneralSO.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnGeneralSO.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnGeneralSO.ImageDisabled = null;
            this.btnGeneralSO.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnGeneralSO.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnGeneralSO.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnGeneralSO.Location = new System.Drawing.Point(455, 30);
            this.btnGeneralSO.Name = "btnGeneralSO";
            this.btnGeneralSO.Size = new System.Drawing.Size(110, 25);
            this.btnGeneralSO.TabIndex = 15;
            this.btnGeneralSO.BtnClick += new System.EventHandler(this.btnGeneral_BtnClick);
            // 
            // btnCloseSO
            // 
            this.btnCloseSO.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseSO.Location = new System.Drawing.Point(704, 1);
            this.btnCloseSO.Name = "btnCloseSO";
            this.btnCloseSO.Size = new System.Drawing.Size(45, 20);
            this.btnCloseSO.TabIndex = 10;
            this.btnCloseSO.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tabGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabGeneral.Controls.Add(this.dropBtnLanguage);
            this.tabGeneral.Controls.Add(this.lbSelectLanguage);
            this.tabGeneral.Controls.Add(this.pictureBox2);
            this.tabGeneral.Controls.Add(this.pictureBox1);
            this.tabGeneral.Controls.Add(this.lbFromHere);
            this.tabGeneral.Controls.Add(this.dropBtnUpdates);
            this.tabGeneral.Controls.Add(this.lbAlwaysCheck);
            this.tabGeneral.Controls.Add(this.btnApply);
            this.tabGeneral.Controls.Add(this.btnCancel);
            this.tabGeneral.Controls.Add(this.btnOK);
            this.tabGeneral.Controls.Add(this.btnRestoreDefaults);
            this.tabGeneral.Controls.Add(this.btnHelp);
            this.tabGeneral.Controls.Add(this.ckbNewerDefinition);
            this.tabGeneral.Controls.Add(this.lbWillCheck);
            this.tabGeneral.Controls.Add(this.lbThreatDefinition);
            this.tabGeneral.Controls.Add(this.btnScanOptions);
            this.tabGeneral.Controls.Add(this.btnGeneral);
            this.tabGeneral.Controls.Add(this.btnCloseG);
            this.tabGeneral.Location = new System.Drawing.Point(0, 0);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(750, 550);
            this.tabGeneral.TabIndex = 5;
            this.tabGeneral.Text = "General";
            // 
            // dropBtnLanguage
            // 
            this.dropBtnLanguage.ContextMenuStrip = this.contextLanguage;
            this.dropBtnLanguage.Location = new System.Drawing.Point(430, 389);
            this.dropBtnLanguage.Name = "dropBtnLanguage";
            this.dropBtnLanguage.OverrideDefault.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnLanguage.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnLanguage.OverrideDefault.Border.Rounding = 0;
            this.dropBtnLanguage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dropBtnLanguage.Size = new System.Drawing.Size(155, 22);
            this.dropBtnLanguage.Splitter = false;
            this.dropBtnLanguage.StateCommon.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnLanguage.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnLanguage.StateCommon.Border.Rounding = 0;
            this.dropBtnLanguage.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.dropBtnLanguage.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.dropBtnLanguage.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dropBtnLanguage.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dropBtnLanguage.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dropBtnLanguage.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnLanguage.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.dropBtnLanguage.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnLanguage.StateTracking.Border.Rounding = 0;
            this.dropBtnLanguage.TabIndex = 317;
            this.dropBtnLanguage.Values.Text = "Language";
            this.dropBtnLanguage.TextChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbSelectLanguage
            // 
            this.lbSelectLanguage.AutoEllipsis = true;
            this.lbSelectLanguage.AutoSize = false;
            this.lbSelectLanguage.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSelectLanguage.ForeColor = System.Drawing.Color.White;
            this.lbSelectLanguage.Location = new System.Drawing.Point(122, 389);
            this.lbSelectLanguage.Name = "lbSelectLanguage";
            this.lbSelectLanguage.Size = new System.Drawing.Size(305, 36);
            this.lbSelectLanguage.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSelectLanguage.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSelectLanguage.Text = "Select the preferred language:";
            this.lbSelectLanguage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = AV.Properties.Resources.line;
            this.pictureBox2.Location = new System.Drawing.Point(45, 340);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(400, 1);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 307;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = AV.Properties.Resources.line;
            this.pictureBox1.Location = new System.Drawing.Point(45, 230);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 298;
            this.pictureBox1.TabStop = false;
            // 
            // lbFromHere
            // 
            this.lbFromHere.AutoEllipsis = true;
            this.lbFromHere.AutoSize = false;
            this.lbFromHere.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFromHere.ForeColor = System.Drawing.Color.White;
            this.lbFromHere.Location = new System.Drawing.Point(0, 64);
            this.lbFromHere.Name = "lbFromHere";
            this.lbFromHere.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lbFromHere.Size = new System.Drawing.Size(750, 54);
            this.lbFromHere.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFromHere.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbFromHere.Text = "From here, you can adjust various settings and options that control how Antivirus connects to the internet and updates itself";
            // 
            // dropBtnUpdates
            // 
            this.dropBtnUpdates.ContextMenuStrip = this.contextUpdates;
            this.dropBtnUpdates.Location = new System.Drawing.Point(430, 181);
            this.dropBtnUpdates.Name = "dropBtnUpdates";
            this.dropBtnUpdates.OverrideDefault.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnUpdates.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnUpdates.OverrideDefault.Border.Rounding = 0;
            this.dropBtnUpdates.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dropBtnUpdates.Size = new System.Drawing.Size(155, 22);
            this.dropBtnUpdates.Splitter = false;
            this.dropBtnUpdates.StateCommon.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnUpdates.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnUpdates.StateCommon.Border.Rounding = 0;
            this.dropBtnUpdates.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.dropBtnUpdates.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.dropBtnUpdates.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dropBtnUpdates.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dropBtnUpdates.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.dropBtnUpdates.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
            this.dropBtnUpdates.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.dropBtnUpdates.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dropBtnUpdates.StateTracking.Border.Rounding = 0;
            this.dropBtnUpdates.TabIndex = 290;
            this.dropBtnUpdates.Values.Text = AV.Translation.Strings.popSettings_InitializeComponent_Every_30_minutes;
            this.dropBtnUpdates.TextChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbAlwaysCheck
            // 
            this.lbAlwaysCheck.AutoEllipsis = true;
            this.lbAlwaysCheck.AutoSize = false;
            this.lbAlwaysCheck.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAlwaysCheck.ForeColor = System.Drawing.Color.White;
            this.lbAlwaysCheck.Location = new System.Drawing.Point(63, 273);
            this.lbAlwaysCheck.Name = "lbAlwaysCheck";
            this.lbAlwaysCheck.Size = new System.Drawing.Size(710, 18);
            this.lbAlwaysCheck.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAlwaysCheck.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAlwaysCheck.Text = "Always check for newer definitions when the {0} software starts";
            // 
            // btnApply
            // 
            this.btnApply.ColorText = System.Drawing.Color.White;
            this.btnApply.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnApply.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnApply.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnApply.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnApply.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnApply.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnApply.Location = new System.Drawing.Point(499, 493);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 25);
            this.btnApply.TabIndex = 104;
            this.btnApply.BtnClick += new System.EventHandler(this.btnApply_BtnClick);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorText = System.Drawing.Color.White;
            this.btnCancel.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new System.Drawing.Point(383, 493);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 103;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnOK
            // 
            this.btnOK.ColorText = System.Drawing.Color.White;
            this.btnOK.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnOK.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnOK.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnOK.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnOK.Location = new System.Drawing.Point(267, 493);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 102;
            this.btnOK.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.ColorText = System.Drawing.Color.White;
            this.btnRestoreDefaults.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnRestoreDefaults.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRestoreDefaults.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnRestoreDefaults.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnRestoreDefaults.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnRestoreDefaults.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnRestoreDefaults.Location = new System.Drawing.Point(45, 493);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(150, 25);
            this.btnRestoreDefaults.TabIndex = 101;
            this.btnRestoreDefaults.BtnClick += new System.EventHandler(this.btnRestoreDefaults_BtnClick);
            // 
            // btnHelp
            // 
            this.btnHelp.ColorText = System.Drawing.Color.White;
            this.btnHelp.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnHelp.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnHelp.ImageDisabled = AV.Properties.Resources.TabSettings_Disabled;
            this.btnHelp.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnHelp.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnHelp.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnHelp.Location = new System.Drawing.Point(615, 493);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(100, 25);
            this.btnHelp.TabIndex = 93;
            this.btnHelp.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
            // 
            // ckbNewerDefinition
            // 
            this.ckbNewerDefinition.Images.CheckedDisabled = AV.Properties.Resources.tick_checked_disabled;
            this.ckbNewerDefinition.Images.CheckedNormal = AV.Properties.Resources.tick_checked;
            this.ckbNewerDefinition.Images.CheckedPressed = AV.Properties.Resources.tick_checked;
            this.ckbNewerDefinition.Images.CheckedTracking = AV.Properties.Resources.tick_checked;
            this.ckbNewerDefinition.Images.UncheckedDisabled = AV.Properties.Resources.tick_unchecked_disabled;
            this.ckbNewerDefinition.Images.UncheckedNormal = AV.Properties.Resources.tick_unchecked;
            this.ckbNewerDefinition.Images.UncheckedPressed = AV.Properties.Resources.tick_unchecked;
            this.ckbNewerDefinition.Images.UncheckedTracking = AV.Properties.Resources.tick_unchecked;
            this.ckbNewerDefinition.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ckbNewerDefinition.Location = new System.Drawing.Point(42, 275);
            this.ckbNewerDefinition.Name = "ckbNewerDefinition";
            this.ckbNewerDefinition.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.ckbNewerDefinition.Size = new System.Drawing.Size(21, 15);
            this.ckbNewerDefinition.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.ckbNewerDefinition.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ckbNewerDefinition.TabIndex = 92;
            this.ckbNewerDefinition.Values.Text = "";
            this.ckbNewerDefinition.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            // 
            // lbWillCheck
            // 
            this.lbWillCheck.AutoEllipsis = true;
            this.lbWillCheck.AutoSize = false;
            this.lbWillCheck.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWillCheck.ForeColor = System.Drawing.Color.White;
            this.lbWillCheck.Location = new System.Drawing.Point(97, 169);
            this.lbWillCheck.Name = "lbWillCheck";
            this.lbWillCheck.Size = new System.Drawing.Size(330, 36);
            this.lbWillCheck.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWillCheck.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbWillCheck.Text = "Antivirus will check for newer threath definitions:";
            this.lbWillCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbThreatDefinition
            // 
            this.lbThreatDefinition.AutoEllipsis = true;
            this.lbThreatDefinition.AutoSize = false;
            this.lbThreatDefinition.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.ForeColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Location = new System.Drawing.Point(42, 134);
            this.lbThreatDefinition.Name = "lbThreatDefinition";
            this.lbThreatDefinition.Size = new System.Drawing.Size(500, 20);
            this.lbThreatDefinition.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Text = "Threath Definitions Updates";
            this.lbThreatDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnScanOptions
            // 
            this.btnScanOptions.ColorText = System.Drawing.Color.White;
            this.btnScanOptions.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnScanOptions.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnScanOptions.ImageDisabled = null;
            this.btnScanOptions.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnScanOptions.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnScanOptions.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnScanOptions.Location = new System.Drawing.Point(565, 30);
            this.btnScanOptions.Name = "btnScanOptions";
            this.btnScanOptions.Size = new System.Drawing.Size(110, 25);
            this.btnScanOptions.TabIndex = 11;
            this.btnScanOptions.BtnClick += new System.EventHandler(this.btnScanOptions_BtnClick);
            // 
            // btnGeneral
            // 
            this.btnGeneral.ColorText = System.Drawing.Color.White;
            this.btnGeneral.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnGeneral.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnGeneral.ImageDisabled = null;
            this.btnGeneral.ImageNormal = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnGeneral.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnGeneral.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnGeneral.Location = new System.Drawing.Point(455, 30);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(110, 25);
            this.btnGeneral.TabIndex = 10;
            this.btnGeneral.BtnClick += new System.EventHandler(this.btnGeneral_BtnClick);
            // 
            // btnCloseG
            // 
            this.btnCloseG.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseG.Location = new System.Drawing.Point(705, 0);
            this.btnCloseG.Name = "btnCloseG";
            this.btnCloseG.Size = new System.Drawing.Size(45, 20);
            this.btnCloseG.TabIndex = 9;
            this.btnCloseG.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // btnApplyEP
            // 
            this.btnApplyEP.ColorText = System.Drawing.Color.White;
            this.btnApplyEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnApplyEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnApplyEP.ImageDisabled = null;
            this.btnApplyEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnApplyEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnApplyEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnApplyEP.Location = new System.Drawing.Point(499, 493);
            this.btnApplyEP.Name = "btnApplyEP";
            this.btnApplyEP.Size = new System.Drawing.Size(100, 25);
            this.btnApplyEP.TabIndex = 250;
            this.btnApplyEP.BtnClick += new System.EventHandler(this.btnApply_BtnClick);
            // 
            // btnCancelEP
            // 
            this.btnCancelEP.ColorText = System.Drawing.Color.White;
            this.btnCancelEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancelEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancelEP.ImageDisabled = null;
            this.btnCancelEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancelEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancelEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancelEP.Location = new System.Drawing.Point(383, 493);
            this.btnCancelEP.Name = "btnCancelEP";
            this.btnCancelEP.Size = new System.Drawing.Size(100, 25);
            this.btnCancelEP.TabIndex = 249;
            this.btnCancelEP.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnOKEP
            // 
            this.btnOKEP.ColorText = System.Drawing.Color.White;
            this.btnOKEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnOKEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOKEP.ImageDisabled = null;
            this.btnOKEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnOKEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnOKEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnOKEP.Location = new System.Drawing.Point(267, 493);
            this.btnOKEP.Name = "btnOKEP";
            this.btnOKEP.Size = new System.Drawing.Size(100, 25);
            this.btnOKEP.TabIndex = 248;
            this.btnOKEP.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
            // 
            // btnHelpEP
            // 
            this.btnHelpEP.ColorText = System.Drawing.Color.White;
            this.btnHelpEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnHelpEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnHelpEP.ImageDisabled = null;
            this.btnHelpEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnHelpEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnHelpEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnHelpEP.Location = new System.Drawing.Point(615, 493);
            this.btnHelpEP.Name = "btnHelpEP";
            this.btnHelpEP.Size = new System.Drawing.Size(100, 25);
            this.btnHelpEP.TabIndex = 247;
            this.btnHelpEP.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.ColorText = System.Drawing.Color.White;
            this.btnAdvanced.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnAdvanced.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnAdvanced.ImageDisabled")));
            this.btnAdvanced.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnAdvanced.ImageNormal")));
            this.btnAdvanced.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnAdvanced.ImagePressed")));
            this.btnAdvanced.ImageTracking = ((System.Drawing.Image)(resources.GetObject("btnAdvanced.ImageTracking")));
            this.btnAdvanced.Location = new System.Drawing.Point(0, 0);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(110, 25);
            this.btnAdvanced.TabIndex = 0;
            // 
            // btnScanOptionsEP
            // 
            this.btnScanOptionsEP.ColorText = System.Drawing.Color.White;
            this.btnScanOptionsEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnScanOptionsEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnScanOptionsEP.ImageDisabled = null;
            this.btnScanOptionsEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnScanOptionsEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnScanOptionsEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnScanOptionsEP.Location = new System.Drawing.Point(311, 40);
            this.btnScanOptionsEP.Name = "btnScanOptionsEP";
            this.btnScanOptionsEP.Size = new System.Drawing.Size(110, 25);
            this.btnScanOptionsEP.TabIndex = 16;
            this.btnScanOptionsEP.BtnClick += new System.EventHandler(this.btnScanOptions_BtnClick);
            // 
            // btnGeneralEP
            // 
            this.btnGeneralEP.ColorText = System.Drawing.Color.White;
            this.btnGeneralEP.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnGeneralEP.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnGeneralEP.ImageDisabled = null;
            this.btnGeneralEP.ImageNormal = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnGeneralEP.ImagePressed = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnGeneralEP.ImageTracking = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnGeneralEP.Location = new System.Drawing.Point(201, 40);
            this.btnGeneralEP.Name = "btnGeneralEP";
            this.btnGeneralEP.Size = new System.Drawing.Size(110, 25);
            this.btnGeneralEP.TabIndex = 15;
            this.btnGeneralEP.BtnClick += new System.EventHandler(this.btnGeneral_BtnClick);
            // 
            // btnCloseEP
            // 
            this.btnCloseEP.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseEP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseEP.Location = new System.Drawing.Point(705, 0);
            this.btnCloseEP.Name = "btnCloseEP";
            this.btnCloseEP.Size = new System.Drawing.Size(45, 20);
            this.btnCloseEP.TabIndex = 9;
            this.btnCloseEP.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // popSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = AV.Properties.Resources.popSettings;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(750, 550);
            this.Controls.Add(this.tabScanOptions);
            this.Controls.Add(this.tabGeneral);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.contextUpdates.ResumeLayout(false);
            this.contextLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.contextAction.ResumeLayout(false);
            this.tabScanOptions.ResumeLayout(false);
            this.tabScanOptions.PerformLayout();
            this.fpEnableApOptions.ResumeLayout(false);
            this.fpEnableApOptions.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AV.Buttons.CloseMin btnCloseEP;
        private AV.Buttons.CloseMin btnCloseG;
        private AV.Buttons.CloseMin btnCloseSO;
        private AV.Buttons.TabSettings btnGeneral;
        private AV.Buttons.TabSettings btnScanOptions;
        private AV.Buttons.TabSettings btnScanOptionsSO;
        private AV.Buttons.TabSettings btnGeneralSO;
        private AV.Buttons.TabSettings btnScanOptionsEP;
        private AV.Buttons.TabSettings btnGeneralEP;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThreatDefinition;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbWillCheck;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ckbNewerDefinition;
        private AV.Buttons.TabSettings btnHelp;
        private AV.Buttons.TabSettings btnApply;
        private AV.Buttons.TabSettings btnCancel;
        private AV.Buttons.TabSettings btnOK;
        private AV.Buttons.TabSettings btnRestoreDefaults;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSelection;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanArchives;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbExclude;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAlwaysCheck;
        private AV.Buttons.TabSettings btnApplySO;
        private AV.Buttons.TabSettings btnCancelSO;
        private AV.Buttons.TabSettings btnOKSO;
        private AV.Buttons.TabSettings btnDefaultsSO;
        private AV.Buttons.TabSettings btnHelpSO;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanUSB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanUSB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbArchive;
        private AV.Buttons.TabSettings btnApplyEP;
        private AV.Buttons.TabSettings btnCancelEP;
        private AV.Buttons.TabSettings btnOKEP;
        private AV.Buttons.TabSettings btnHelpEP;
        private AV.Buttons.TabSettings btnAdvanced;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuarantine;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dropBtnUpdates;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem14;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFromHere;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbExcludeRemovableMedia;
        private System.Windows.Forms.ContextMenuStrip contextUpdates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15min;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30min;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHourly;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3hours;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6hours;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTwiceDaily;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDaily;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManually;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSelectLanguage;
        private System.Windows.Forms.ContextMenuStrip contextLanguage;
        private System.Windows.Forms.ToolStripMenuItem langEnglish;
        private System.Windows.Forms.ToolStripMenuItem langGerman;
        private System.Windows.Forms.ToolStripMenuItem langSpanish;
        private System.Windows.Forms.ToolStripMenuItem langFrench;
        private System.Windows.Forms.ToolStripMenuItem langDutch;
        private System.Windows.Forms.ToolStripMenuItem langPortuguese;
        private System.Windows.Forms.ToolStripMenuItem langRussian;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dropBtnLanguage;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbActionOnDetection;
        private AV.Buttons.TabSettings btnExtensions;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbEnableAP;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEnableAP;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbActionAutomatic;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbActionAutomatic;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbActionToTake;
        private System.Windows.Forms.ContextMenuStrip contextAction;
        private System.Windows.Forms.ToolStripMenuItem cmiRecommended;
        private System.Windows.Forms.ToolStripMenuItem cmiQuarantine;
        private System.Windows.Forms.ToolStripMenuItem cmiDelete;
        private System.Windows.Forms.ToolStripMenuItem cmiIgnore;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton cActionDrop;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbUseExtensionList;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanAllFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAllFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbUseExtensionList;
        private System.Windows.Forms.ToolStripMenuItem japaneseToolStripMenuItem;
        private TransparentFlowPanel fpEnableApOptions;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanSwf;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanEmails;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanOle2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbBlockEncryptedFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbScanPdf;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbEnableAlgorithm;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanEmails;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbInstallerPackages;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanPdf;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbBlockEncrypted;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbBlockMacros;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEnableAlgorithm;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEnablePhishing;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbBlockBroken;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbBlockMacros;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanSwf;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbEnablePhishing;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbBlockBrokenExecutable;
        private TransparentFlowPanel flowLayoutPanel2;
        private TransparentFlowPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem langDanish;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSmartScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSmartScan;
        private TransparentPanel tabGeneral;
        private TransparentPanel tabScanOptions;
        private System.Windows.Forms.ToolStripMenuItem langSerbian;
        private System.Windows.Forms.ToolStripMenuItem langSerbianCyrilic;
    }
}
