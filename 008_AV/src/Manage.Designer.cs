using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    public partial class Manage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.lbManageLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantine = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistory = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAllowed = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSchedule = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbUpdates = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistorySub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbQuarantineSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAllowedSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbScheduleSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbUpdatesSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewHistory = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewQuarantine = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewAllowed = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewSchedules = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewUpdates = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbManageTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.btnQuarantine = new System.Windows.Forms.PictureBox();
            this.btnSchedule = new System.Windows.Forms.PictureBox();
            this.btnAllowed = new System.Windows.Forms.PictureBox();
            this.btnUpdates = new System.Windows.Forms.PictureBox();
            this.btnHistory = new System.Windows.Forms.PictureBox();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.tfpPhone = new TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuarantine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHistory)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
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
            // lbQuarantine
            // 
            this.lbQuarantine.AutoEllipsis = true;
            this.lbQuarantine.AutoSize = false;
            this.lbQuarantine.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.ForeColor = System.Drawing.Color.White;
            this.lbQuarantine.Location = new System.Drawing.Point(310, 228);
            this.lbQuarantine.Name = "lbQuarantine";
            this.lbQuarantine.Size = new System.Drawing.Size(250, 18);
            this.lbQuarantine.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantine.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantine.Text = "Quarantine";
            this.lbQuarantine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHistory
            // 
            this.lbHistory.AutoEllipsis = true;
            this.lbHistory.AutoSize = false;
            this.lbHistory.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistory.ForeColor = System.Drawing.Color.White;
            this.lbHistory.Location = new System.Drawing.Point(47, 228);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(250, 18);
            this.lbHistory.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistory.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistory.Text = "History";
            this.lbHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAllowed
            // 
            this.lbAllowed.AutoEllipsis = true;
            this.lbAllowed.AutoSize = false;
            this.lbAllowed.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllowed.ForeColor = System.Drawing.Color.White;
            this.lbAllowed.Location = new System.Drawing.Point(553, 228);
            this.lbAllowed.Name = "lbAllowed";
            this.lbAllowed.Size = new System.Drawing.Size(250, 18);
            this.lbAllowed.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllowed.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAllowed.Text = "Always allowed";
            this.lbAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSchedule
            // 
            this.lbSchedule.AutoEllipsis = true;
            this.lbSchedule.AutoSize = false;
            this.lbSchedule.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchedule.ForeColor = System.Drawing.Color.White;
            this.lbSchedule.Location = new System.Drawing.Point(173, 390);
            this.lbSchedule.Name = "lbSchedule";
            this.lbSchedule.Size = new System.Drawing.Size(250, 18);
            this.lbSchedule.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSchedule.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSchedule.Text = "Schedule scans";
            this.lbSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUpdates
            // 
            this.lbUpdates.AutoEllipsis = true;
            this.lbUpdates.AutoSize = false;
            this.lbUpdates.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdates.ForeColor = System.Drawing.Color.White;
            this.lbUpdates.Location = new System.Drawing.Point(426, 390);
            this.lbUpdates.Name = "lbUpdates";
            this.lbUpdates.Size = new System.Drawing.Size(250, 18);
            this.lbUpdates.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdates.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbUpdates.Text = "AV updates";
            this.lbUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHistorySub
            // 
            this.lbHistorySub.AutoEllipsis = true;
            this.lbHistorySub.AutoSize = false;
            this.lbHistorySub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistorySub.ForeColor = System.Drawing.Color.White;
            this.lbHistorySub.Location = new System.Drawing.Point(52, 252);
            this.lbHistorySub.Name = "lbHistorySub";
            this.lbHistorySub.Size = new System.Drawing.Size(240, 36);
            this.lbHistorySub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistorySub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistorySub.Text = "View history report summaries or view complete history report";
            this.lbHistorySub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbQuarantineSub
            // 
            this.lbQuarantineSub.AutoEllipsis = true;
            this.lbQuarantineSub.AutoSize = false;
            this.lbQuarantineSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantineSub.ForeColor = System.Drawing.Color.White;
            this.lbQuarantineSub.Location = new System.Drawing.Point(315, 252);
            this.lbQuarantineSub.Name = "lbQuarantineSub";
            this.lbQuarantineSub.Size = new System.Drawing.Size(240, 36);
            this.lbQuarantineSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuarantineSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuarantineSub.Text = "View all items quarantined by {0}";
            this.lbQuarantineSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbAllowedSub
            // 
            this.lbAllowedSub.AutoEllipsis = true;
            this.lbAllowedSub.AutoSize = false;
            this.lbAllowedSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllowedSub.ForeColor = System.Drawing.Color.White;
            this.lbAllowedSub.Location = new System.Drawing.Point(558, 252);
            this.lbAllowedSub.Name = "lbAllowedSub";
            this.lbAllowedSub.Size = new System.Drawing.Size(240, 36);
            this.lbAllowedSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAllowedSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAllowedSub.Text = "View risks that are allowed by Active protection and the scanner";
            this.lbAllowedSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbScheduleSub
            // 
            this.lbScheduleSub.AutoEllipsis = true;
            this.lbScheduleSub.AutoSize = false;
            this.lbScheduleSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduleSub.ForeColor = System.Drawing.Color.White;
            this.lbScheduleSub.Location = new System.Drawing.Point(178, 414);
            this.lbScheduleSub.Name = "lbScheduleSub";
            this.lbScheduleSub.Size = new System.Drawing.Size(240, 36);
            this.lbScheduleSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScheduleSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScheduleSub.Text = "Schedule automated scans of the computer";
            this.lbScheduleSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbUpdatesSub
            // 
            this.lbUpdatesSub.AutoEllipsis = true;
            this.lbUpdatesSub.AutoSize = false;
            this.lbUpdatesSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdatesSub.ForeColor = System.Drawing.Color.White;
            this.lbUpdatesSub.Location = new System.Drawing.Point(431, 414);
            this.lbUpdatesSub.Name = "lbUpdatesSub";
            this.lbUpdatesSub.Size = new System.Drawing.Size(240, 36);
            this.lbUpdatesSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUpdatesSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbUpdatesSub.Text = "View avaible updates to your {0} software";
            this.lbUpdatesSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbViewHistory
            // 
            this.lbViewHistory.AutoEllipsis = true;
            this.lbViewHistory.AutoSize = false;
            this.lbViewHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewHistory.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewHistory.Location = new System.Drawing.Point(72, 291);
            this.lbViewHistory.Name = "lbViewHistory";
            this.lbViewHistory.Size = new System.Drawing.Size(200, 36);
            this.lbViewHistory.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewHistory.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewHistory.Text = "View &History";
            this.lbViewHistory.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewHistory.Click += new System.EventHandler(this.btnHistory_BtnClick);
            // 
            // lbViewQuarantine
            // 
            this.lbViewQuarantine.AutoEllipsis = true;
            this.lbViewQuarantine.AutoSize = false;
            this.lbViewQuarantine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewQuarantine.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewQuarantine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewQuarantine.Location = new System.Drawing.Point(335, 291);
            this.lbViewQuarantine.Name = "lbViewQuarantine";
            this.lbViewQuarantine.Size = new System.Drawing.Size(200, 36);
            this.lbViewQuarantine.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewQuarantine.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewQuarantine.Text = "View &Quarantine";
            this.lbViewQuarantine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewQuarantine.Click += new System.EventHandler(this.btnQuarantine_BtnClick);
            // 
            // lbViewAllowed
            // 
            this.lbViewAllowed.AutoEllipsis = true;
            this.lbViewAllowed.AutoSize = false;
            this.lbViewAllowed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewAllowed.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewAllowed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewAllowed.Location = new System.Drawing.Point(578, 291);
            this.lbViewAllowed.Name = "lbViewAllowed";
            this.lbViewAllowed.Size = new System.Drawing.Size(200, 36);
            this.lbViewAllowed.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewAllowed.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewAllowed.Text = "View &Allowed items";
            this.lbViewAllowed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewAllowed.Click += new System.EventHandler(this.btnAllowed_BtnClick);
            // 
            // lbViewSchedules
            // 
            this.lbViewSchedules.AutoEllipsis = true;
            this.lbViewSchedules.AutoSize = false;
            this.lbViewSchedules.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewSchedules.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewSchedules.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewSchedules.Location = new System.Drawing.Point(198, 453);
            this.lbViewSchedules.Name = "lbViewSchedules";
            this.lbViewSchedules.Size = new System.Drawing.Size(200, 36);
            this.lbViewSchedules.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewSchedules.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewSchedules.Text = "View &Schedules";
            this.lbViewSchedules.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewSchedules.Click += new System.EventHandler(this.btnSchedule_BtnClick);
            // 
            // lbViewUpdates
            // 
            this.lbViewUpdates.AutoEllipsis = true;
            this.lbViewUpdates.AutoSize = false;
            this.lbViewUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewUpdates.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewUpdates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewUpdates.Location = new System.Drawing.Point(451, 453);
            this.lbViewUpdates.Name = "lbViewUpdates";
            this.lbViewUpdates.Size = new System.Drawing.Size(200, 36);
            this.lbViewUpdates.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewUpdates.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewUpdates.Text = "View {0} &Updates";
            this.lbViewUpdates.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewUpdates.Click += new System.EventHandler(this.btnUpdates_BtnClick);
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
            // pbHelp
            // 
            this.pbHelp.BackColor = System.Drawing.Color.Transparent;
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Image = global::AV.Properties.Resources.main_help;
            this.pbHelp.Location = new System.Drawing.Point(560, 520);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(20, 20);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelp.TabIndex = 135;
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // btnQuarantine
            // 
            this.btnQuarantine.BackColor = System.Drawing.Color.Transparent;
            this.btnQuarantine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuarantine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuarantine.Image = global::AV.Properties.Resources.Manage_Quarantine;
            this.btnQuarantine.Location = new System.Drawing.Point(415, 182);
            this.btnQuarantine.Name = "btnQuarantine";
            this.btnQuarantine.Size = new System.Drawing.Size(40, 40);
            this.btnQuarantine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnQuarantine.TabIndex = 14;
            this.btnQuarantine.TabStop = false;
            this.btnQuarantine.Click += new System.EventHandler(this.btnQuarantine_BtnClick);
            this.btnQuarantine.MouseEnter += new System.EventHandler(this.btnQuarantine_MouseEnter);
            this.btnQuarantine.MouseLeave += new System.EventHandler(this.btnQuarantine_MouseLeave);
            // 
            // btnSchedule
            // 
            this.btnSchedule.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSchedule.Image = global::AV.Properties.Resources.Manage_Schedule_Scans;
            this.btnSchedule.Location = new System.Drawing.Point(278, 347);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(40, 40);
            this.btnSchedule.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSchedule.TabIndex = 13;
            this.btnSchedule.TabStop = false;
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_BtnClick);
            this.btnSchedule.MouseEnter += new System.EventHandler(this.btnSchedule_MouseEnter);
            this.btnSchedule.MouseLeave += new System.EventHandler(this.btnSchedule_MouseLeave);
            // 
            // btnAllowed
            // 
            this.btnAllowed.BackColor = System.Drawing.Color.Transparent;
            this.btnAllowed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAllowed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAllowed.Image = global::AV.Properties.Resources.Manage_Always_Allowed;
            this.btnAllowed.Location = new System.Drawing.Point(658, 182);
            this.btnAllowed.Name = "btnAllowed";
            this.btnAllowed.Size = new System.Drawing.Size(40, 40);
            this.btnAllowed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAllowed.TabIndex = 12;
            this.btnAllowed.TabStop = false;
            this.btnAllowed.Click += new System.EventHandler(this.btnAllowed_BtnClick);
            this.btnAllowed.MouseEnter += new System.EventHandler(this.btnAllowed_MouseEnter);
            this.btnAllowed.MouseLeave += new System.EventHandler(this.btnAllowed_MouseLeave);
            // 
            // btnUpdates
            // 
            this.btnUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdates.Image = global::AV.Properties.Resources.Manage_AV_Updates;
            this.btnUpdates.Location = new System.Drawing.Point(531, 347);
            this.btnUpdates.Name = "btnUpdates";
            this.btnUpdates.Size = new System.Drawing.Size(40, 40);
            this.btnUpdates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUpdates.TabIndex = 11;
            this.btnUpdates.TabStop = false;
            this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_BtnClick);
            this.btnUpdates.MouseEnter += new System.EventHandler(this.btnUpdates_MouseEnter);
            this.btnUpdates.MouseLeave += new System.EventHandler(this.btnUpdates_MouseLeave);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistory.Image = global::AV.Properties.Resources.Manage_History;
            this.btnHistory.Location = new System.Drawing.Point(152, 182);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(40, 40);
            this.btnHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHistory.TabIndex = 10;
            this.btnHistory.TabStop = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_BtnClick);
            this.btnHistory.MouseEnter += new System.EventHandler(this.btnHistory_MouseEnter);
            this.btnHistory.MouseLeave += new System.EventHandler(this.btnHistory_MouseLeave);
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
            // Manage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.lbViewUpdates);
            this.Controls.Add(this.lbViewSchedules);
            this.Controls.Add(this.lbViewAllowed);
            this.Controls.Add(this.lbViewQuarantine);
            this.Controls.Add(this.lbViewHistory);
            this.Controls.Add(this.lbUpdatesSub);
            this.Controls.Add(this.lbScheduleSub);
            this.Controls.Add(this.lbAllowedSub);
            this.Controls.Add(this.lbQuarantineSub);
            this.Controls.Add(this.lbHistorySub);
            this.Controls.Add(this.lbUpdates);
            this.Controls.Add(this.lbSchedule);
            this.Controls.Add(this.lbAllowed);
            this.Controls.Add(this.lbHistory);
            this.Controls.Add(this.lbQuarantine);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.btnQuarantine);
            this.Controls.Add(this.btnSchedule);
            this.Controls.Add(this.btnAllowed);
            this.Controls.Add(this.btnUpdates);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "Manage";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Manage_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuarantine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHistory)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
        }

        private Buttons.CloseMin btnCloseX;
        private Buttons.CloseMin btnMin;
        private PictureBox btnHistory;
        private PictureBox btnUpdates;
        private PictureBox btnAllowed;
        private PictureBox btnSchedule;
        private PictureBox btnQuarantine;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageLongText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuarantine;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistory;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAllowed;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbUpdates;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistorySub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuarantineSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAllowedSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScheduleSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbUpdatesSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewHistory;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewQuarantine;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewAllowed;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewSchedules;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewUpdates;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageTitle;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        public PictureBox pbHelp;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;
    }
}
