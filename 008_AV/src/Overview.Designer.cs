using AV.Translation;
using System.Windows.Forms;

namespace AV
{
    partial class Overview
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.CloseMin btnMin;

        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubscriptionWillExpire;

        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbExpDate;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbYourAtRisk;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNeedUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbActiveProtection;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThreatDefinition;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNextScheduled;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAV;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbApStatus;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        public PictureBox pbHelp;
        public ComponentFactory.Krypton.Toolkit.KryptonDropButton cScanTypeDrop;
        private PictureBox pbHeartBeat;
        private ContextMenuStrip contextAction;
        private ToolStripMenuItem cmiQuickScan;
        private ToolStripMenuItem cmiDeepScan;
        private ToolStripMenuItem cmiCustomScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbLastScan;
        private AV.Buttons.CircularImageButton btnScan;
        private AV.Buttons.CircularImageButton btnUpdate;
        private AV.Buttons.CircularImageButton btnRisk;
        private TransparentFlowPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbProtectedYouFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisks;
        private TransparentTablePanel tableLayoutPanel1;
        private TransparentFlowPanel tfpPhone;
        public PictureBox pbPhone;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.lbSubscriptionWillExpire = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbExpDate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbYourAtRisk = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbNeedUpdate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbActiveProtection = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreatDefinition = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbNextScheduled = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAV = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbApStatus = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.cScanTypeDrop = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.contextAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiQuickScan = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDeepScan = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiCustomScan = new System.Windows.Forms.ToolStripMenuItem();
            this.pbHeartBeat = new System.Windows.Forms.PictureBox();
            this.lbLastScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnRisk = new AV.Buttons.CircularImageButton();
            this.btnUpdate = new AV.Buttons.CircularImageButton();
            this.btnScan = new AV.Buttons.CircularImageButton();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.flowLayoutPanel1 = new AV.TransparentFlowPanel();
            this.lbProtectedYouFrom = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRisks = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tableLayoutPanel1 = new AV.TransparentTablePanel();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.contextAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeartBeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScan)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSubscriptionWillExpire
            // 
            this.lbSubscriptionWillExpire.AutoEllipsis = true;
            this.lbSubscriptionWillExpire.AutoSize = false;
            this.lbSubscriptionWillExpire.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubscriptionWillExpire.ForeColor = System.Drawing.Color.White;
            this.lbSubscriptionWillExpire.Location = new System.Drawing.Point(620, 50);
            this.lbSubscriptionWillExpire.Name = "lbSubscriptionWillExpire";
            this.lbSubscriptionWillExpire.Size = new System.Drawing.Size(216, 18);
            this.lbSubscriptionWillExpire.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubscriptionWillExpire.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubscriptionWillExpire.Text = "Your subscription will expire on:";
            this.lbSubscriptionWillExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbExpDate
            // 
            this.lbExpDate.AutoEllipsis = true;
            this.lbExpDate.AutoSize = false;
            this.lbExpDate.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExpDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbExpDate.Location = new System.Drawing.Point(641, 68);
            this.lbExpDate.Name = "lbExpDate";
            this.lbExpDate.Size = new System.Drawing.Size(195, 23);
            this.lbExpDate.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExpDate.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbExpDate.Text = "15.08.2014";
            this.lbExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbYourAtRisk
            // 
            this.lbYourAtRisk.AutoEllipsis = true;
            this.lbYourAtRisk.AutoSize = false;
            this.lbYourAtRisk.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbYourAtRisk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lbYourAtRisk.Location = new System.Drawing.Point(40, 250);
            this.lbYourAtRisk.Name = "lbYourAtRisk";
            this.lbYourAtRisk.Size = new System.Drawing.Size(300, 24);
            this.lbYourAtRisk.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbYourAtRisk.Text = "YOU ARE AT RISK";
            this.lbYourAtRisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNeedUpdate
            // 
            this.lbNeedUpdate.AutoEllipsis = true;
            this.lbNeedUpdate.AutoSize = false;
            this.lbNeedUpdate.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNeedUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lbNeedUpdate.Location = new System.Drawing.Point(650, 250);
            this.lbNeedUpdate.Name = "lbNeedUpdate";
            this.lbNeedUpdate.Size = new System.Drawing.Size(200, 24);
            this.lbNeedUpdate.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNeedUpdate.Text = "UNABLE TO CHECK";
            this.lbNeedUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbActiveProtection
            // 
            this.lbActiveProtection.AutoEllipsis = true;
            this.lbActiveProtection.AutoSize = false;
            this.lbActiveProtection.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProtection.ForeColor = System.Drawing.Color.White;
            this.lbActiveProtection.Location = new System.Drawing.Point(0, 277);
            this.lbActiveProtection.Name = "lbActiveProtection";
            this.lbActiveProtection.Size = new System.Drawing.Size(160, 18);
            this.lbActiveProtection.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProtection.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbActiveProtection.Text = "Active protection:";
            this.lbActiveProtection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbThreatDefinition
            // 
            this.lbThreatDefinition.AutoEllipsis = true;
            this.lbThreatDefinition.AutoSize = false;
            this.lbThreatDefinition.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.ForeColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Location = new System.Drawing.Point(650, 277);
            this.lbThreatDefinition.Name = "lbThreatDefinition";
            this.lbThreatDefinition.Size = new System.Drawing.Size(200, 36);
            this.lbThreatDefinition.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Text = "Threath definitions:";
            // 
            // lbNextScheduled
            // 
            this.lbNextScheduled.AutoEllipsis = true;
            this.lbNextScheduled.AutoSize = false;
            this.lbNextScheduled.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNextScheduled.ForeColor = System.Drawing.Color.White;
            this.lbNextScheduled.Location = new System.Drawing.Point(265, 147);
            this.lbNextScheduled.Name = "lbNextScheduled";
            this.lbNextScheduled.Size = new System.Drawing.Size(320, 18);
            this.lbNextScheduled.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNextScheduled.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbNextScheduled.Text = "Next scheduled scan:";
            this.lbNextScheduled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAV
            // 
            this.lbAV.AutoEllipsis = true;
            this.lbAV.AutoSize = false;
            this.lbAV.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAV.ForeColor = System.Drawing.Color.White;
            this.lbAV.Location = new System.Drawing.Point(225, 444);
            this.lbAV.Name = "lbAV";
            this.lbAV.Size = new System.Drawing.Size(400, 20);
            this.lbAV.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAV.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAV.Text = "antivirus";
            this.lbAV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAV.Visible = false;
            // 
            // lbApStatus
            // 
            this.lbApStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbApStatus.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbApStatus.ForeColor = System.Drawing.Color.White;
            this.lbApStatus.Location = new System.Drawing.Point(160, 277);
            this.lbApStatus.MaximumSize = new System.Drawing.Size(190, 36);
            this.lbApStatus.Name = "lbApStatus";
            this.lbApStatus.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lbApStatus.Size = new System.Drawing.Size(114, 18);
            this.lbApStatus.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbApStatus.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbApStatus.Text = "Active protection:";
            this.lbApStatus.Click += new System.EventHandler(this.OnApStatusClick);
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
            // lbPhone
            // 
            this.lbPhone.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.ForeColor = System.Drawing.Color.White;
            this.lbPhone.Location = new System.Drawing.Point(20, 0);
            this.lbPhone.Margin = new Padding(0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(0, 20);
            this.lbPhone.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pbHelp.TabIndex = 134;
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // cScanTypeDrop
            // 
            this.cScanTypeDrop.ContextMenuStrip = this.contextAction;
            this.cScanTypeDrop.Location = new System.Drawing.Point(365, 389);
            this.cScanTypeDrop.Name = "cScanTypeDrop";
            this.cScanTypeDrop.OverrideDefault.Back.Color1 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.OverrideDefault.Back.Color2 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.OverrideDefault.Border.Color1 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.OverrideDefault.Border.Color2 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cScanTypeDrop.OverrideDefault.Border.Rounding = 0;
            this.cScanTypeDrop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cScanTypeDrop.Size = new System.Drawing.Size(120, 25);
            this.cScanTypeDrop.Splitter = false;
            this.cScanTypeDrop.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(67)))), ((int)(((byte)(84)))));
            this.cScanTypeDrop.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(67)))), ((int)(((byte)(84)))));
            this.cScanTypeDrop.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(67)))), ((int)(((byte)(84)))));
            this.cScanTypeDrop.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(67)))), ((int)(((byte)(84)))));
            this.cScanTypeDrop.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cScanTypeDrop.StateCommon.Border.Rounding = 0;
            this.cScanTypeDrop.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cScanTypeDrop.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cScanTypeDrop.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cScanTypeDrop.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cScanTypeDrop.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cScanTypeDrop.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
            this.cScanTypeDrop.StateDisabled.Content.ShortText.Color2 = System.Drawing.Color.Silver;
            this.cScanTypeDrop.StateTracking.Back.Color1 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.StateTracking.Back.Color2 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.StateTracking.Border.Color1 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.StateTracking.Border.Color2 = System.Drawing.Color.SlateGray;
            this.cScanTypeDrop.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cScanTypeDrop.StateTracking.Border.Rounding = 0;
            this.cScanTypeDrop.TabIndex = 349;
            this.cScanTypeDrop.Values.Text = "";
            // 
            // contextAction
            // 
            this.contextAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.contextAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiQuickScan,
            this.cmiDeepScan,
            this.cmiCustomScan});
            this.contextAction.Name = "contextMenuStrip1";
            this.contextAction.ShowImageMargin = false;
            this.contextAction.Size = new System.Drawing.Size(119, 70);
            // 
            // cmiQuickScan
            // 
            this.cmiQuickScan.Name = "cmiQuickScan";
            this.cmiQuickScan.Size = new System.Drawing.Size(118, 22);
            this.cmiQuickScan.Tag = "quick";
            this.cmiQuickScan.Text = "Quick scan";
            this.cmiQuickScan.Click += new System.EventHandler(this.SetScanType_Click);
            // 
            // cmiDeepScan
            // 
            this.cmiDeepScan.Name = "cmiDeepScan";
            this.cmiDeepScan.Size = new System.Drawing.Size(118, 22);
            this.cmiDeepScan.Tag = "deep";
            this.cmiDeepScan.Text = "Deep scan";
            this.cmiDeepScan.Click += new System.EventHandler(this.SetScanType_Click);
            // 
            // cmiCustomScan
            // 
            this.cmiCustomScan.Name = "cmiCustomScan";
            this.cmiCustomScan.Size = new System.Drawing.Size(118, 22);
            this.cmiCustomScan.Tag = "custom";
            this.cmiCustomScan.Text = "Custom scan";
            this.cmiCustomScan.Click += new System.EventHandler(this.SetScanType_Click);
            // 
            // pbHeartBeat
            // 
            this.pbHeartBeat.BackColor = System.Drawing.Color.Transparent;
            this.pbHeartBeat.Image = global::AV.Properties.Resources.h_enabled;
            this.pbHeartBeat.Location = new System.Drawing.Point(40, 304);
            this.pbHeartBeat.Name = "pbHeartBeat";
            this.pbHeartBeat.Size = new System.Drawing.Size(210, 110);
            this.pbHeartBeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHeartBeat.TabIndex = 368;
            this.pbHeartBeat.TabStop = false;
            // 
            // lbLastScan
            // 
            this.lbLastScan.AutoEllipsis = true;
            this.lbLastScan.AutoSize = false;
            this.lbLastScan.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLastScan.ForeColor = System.Drawing.Color.White;
            this.lbLastScan.Location = new System.Drawing.Point(265, 120);
            this.lbLastScan.Name = "lbLastScan";
            this.lbLastScan.Size = new System.Drawing.Size(320, 18);
            this.lbLastScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLastScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbLastScan.Text = "Last scan:";
            this.lbLastScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRisk
            // 
            this.btnRisk.BackColor = System.Drawing.Color.Transparent;
            this.btnRisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRisk.HeaderButton = false;
            this.btnRisk.Image = global::AV.Properties.Resources.btnRisk;
            this.btnRisk.ImageDisabled = null;
            this.btnRisk.ImageNormal = global::AV.Properties.Resources.btnRisk;
            this.btnRisk.ImagePressed = global::AV.Properties.Resources.btnRisk_pressed;
            this.btnRisk.ImageTracking = global::AV.Properties.Resources.btnRisk_hover;
            this.btnRisk.IsPressed = false;
            this.btnRisk.Location = new System.Drawing.Point(15, 250);
            this.btnRisk.Name = "btnRisk";
            this.btnRisk.Size = new System.Drawing.Size(25, 25);
            this.btnRisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRisk.TabIndex = 384;
            this.btnRisk.TabStop = false;
            this.btnRisk.Text = null;
            this.btnRisk.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRisk.TextAlternateColor = System.Drawing.Color.White;
            this.btnRisk.TextColor = System.Drawing.Color.White;
            this.btnRisk.TextDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRisk.TextFont = new System.Drawing.Font("Trebuchet MS", 14F);
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_BtnClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.HeaderButton = false;
            this.btnUpdate.Image = global::AV.Properties.Resources.btnUpdate;
            this.btnUpdate.ImageDisabled = null;
            this.btnUpdate.ImageNormal = global::AV.Properties.Resources.btnUpdate;
            this.btnUpdate.ImagePressed = global::AV.Properties.Resources.btnUpdate_pressed;
            this.btnUpdate.ImageTracking = global::AV.Properties.Resources.btnUpdate_hover;
            this.btnUpdate.IsPressed = false;
            this.btnUpdate.Location = new System.Drawing.Point(625, 250);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(25, 25);
            this.btnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUpdate.TabIndex = 383;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = null;
            this.btnUpdate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpdate.TextAlternateColor = System.Drawing.Color.White;
            this.btnUpdate.TextColor = System.Drawing.Color.White;
            this.btnUpdate.TextDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUpdate.TextFont = new System.Drawing.Font("Trebuchet MS", 14F);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_BtnClick);
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.HeaderButton = false;
            this.btnScan.Image = global::AV.Properties.Resources.Red_normal;
            this.btnScan.ImageDisabled = null;
            this.btnScan.ImageNormal = global::AV.Properties.Resources.Red_normal;
            this.btnScan.ImagePressed = global::AV.Properties.Resources.Red_pressed;
            this.btnScan.ImageTracking = global::AV.Properties.Resources.Red_hover;
            this.btnScan.IsPressed = false;
            this.btnScan.Location = new System.Drawing.Point(350, 207);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(150, 150);
            this.btnScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnScan.TabIndex = 382;
            this.btnScan.TabStop = false;
            this.btnScan.Text = "Scan";
            this.btnScan.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScan.TextAlternateColor = System.Drawing.Color.White;
            this.btnScan.TextColor = System.Drawing.Color.White;
            this.btnScan.TextDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnScan.TextFont = new System.Drawing.Font("Trebuchet MS", 14F);
            this.btnScan.Click += new System.EventHandler(this.btnScan_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(775, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 20);
            this.btnMin.TabIndex = 8;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(805, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 7;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lbProtectedYouFrom);
            this.flowLayoutPanel1.Controls.Add(this.lbRisks);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(331, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(185, 18);
            this.flowLayoutPanel1.TabIndex = 400;
            // 
            // lbProtectedYouFrom
            // 
            this.lbProtectedYouFrom.AutoEllipsis = true;
            this.lbProtectedYouFrom.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProtectedYouFrom.ForeColor = System.Drawing.Color.White;
            this.lbProtectedYouFrom.Location = new System.Drawing.Point(0, 0);
            this.lbProtectedYouFrom.Margin = new System.Windows.Forms.Padding(0);
            this.lbProtectedYouFrom.Name = "lbProtectedYouFrom";
            this.lbProtectedYouFrom.Size = new System.Drawing.Size(125, 18);
            this.lbProtectedYouFrom.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProtectedYouFrom.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbProtectedYouFrom.Text = "Protected you from:";
            this.lbProtectedYouFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRisks
            // 
            this.lbRisks.AutoEllipsis = true;
            this.lbRisks.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbRisks.Location = new System.Drawing.Point(125, 0);
            this.lbRisks.Margin = new System.Windows.Forms.Padding(0);
            this.lbRisks.Name = "lbRisks";
            this.lbRisks.Size = new System.Drawing.Size(60, 18);
            this.lbRisks.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisks.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbRisks.Text = "{0} Risks";
            this.lbRisks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 467);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(847, 29);
            this.tableLayoutPanel1.TabIndex = 399;
            // 
            // tfpPhone
            // 
            this.tfpPhone.BackColor = System.Drawing.Color.Transparent;
            this.tfpPhone.Controls.Add(this.pbPhone);
            this.tfpPhone.Controls.Add(this.lbPhone);
            this.tfpPhone.Location = new System.Drawing.Point(470, 10);
            this.tfpPhone.Margin = new Padding(0);
            this.tfpPhone.Name = "tfpPhone";
            this.tfpPhone.Size = new System.Drawing.Size(300, 20);
            this.tfpPhone.TabIndex = 412;
            // 
            // pbPhone
            // 
            this.pbPhone.Image = global::AV.Properties.Resources.phone;
            this.pbPhone.Location = new System.Drawing.Point(0, 0);
            this.pbPhone.Margin = new Padding(0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new System.Drawing.Size(20, 20);
            this.pbPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPhone.TabIndex = 0;
            this.pbPhone.TabStop = false;
            // 
            // Overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnRisk);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.lbLastScan);
            this.Controls.Add(this.pbHeartBeat);
            this.Controls.Add(this.cScanTypeDrop);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbApStatus);
            this.Controls.Add(this.lbAV);
            this.Controls.Add(this.lbNextScheduled);
            this.Controls.Add(this.lbThreatDefinition);
            this.Controls.Add(this.lbActiveProtection);
            this.Controls.Add(this.lbNeedUpdate);
            this.Controls.Add(this.lbYourAtRisk);
            this.Controls.Add(this.lbExpDate);
            this.Controls.Add(this.lbSubscriptionWillExpire);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "Overview";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Overview_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.contextAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeartBeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScan)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
