using System;
using System.Diagnostics;
using System.Windows.Forms;
using Helper.Controls;

namespace AV
{
    public class ToolsSecure : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.CloseMin btnMin;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSystemToolsLongText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSystemTools;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSecureFileEraser;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAddAn;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPerhapsText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbWarning;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private Buttons.TabSettings btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHelp;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        public System.Windows.Forms.PictureBox pbPhone;

        public ToolsSecure()
        {

            InitializeComponent();
            lbSystemTools.Text = Translation.Strings.Tools_lbSystemTools;
            lbSystemToolsLongText.Text = Translation.Strings.Tools_lbSystemToolsLongText;
            lbAddAn.Text = Translation.Strings.ToolsSecure_InitializeComponent_Add_an__EraseFile;
            kryptonWrapLabel1.Text = kryptonWrapLabel2.Text = Translation.Strings.ToolsSecure_InitializeComponent_;
            kryptonWrapLabel2.Text = Translation.Strings.ToolsSecure_InitializeComponent_Add_an__EraseFile;
            lbWarning.Text = Translation.Strings.ToolsSecure_InitializeComponent_WARNING;
            lbSecureFileEraser.Text = Translation.Strings.Tools_lbSecureFileEraser;
            lbHelp.Text = Translation.Strings.btnHelp;
            btnBack.Text = Translation.Strings.Back;
            lbPerhapsText.Text = Translation.Strings.ToolsSecure_InitializeComponent_Perhaps_you_know;

            ReadState();
						SetSkin();
        }



        private void SetSkin()
        {

	lbWarning.StateCommon.TextColor = lbSystemTools.StateCommon.TextColor =  Skin.LinksTextColor;
	lbSystemToolsLongText.StateCommon.TextColor = lbAddAn.StateCommon.TextColor = kryptonWrapLabel1.StateCommon.TextColor = kryptonWrapLabel2.StateCommon.TextColor = 
lbSecureFileEraser.StateCommon.TextColor = lbHelp.StateCommon.TextColor = lbPerhapsText.StateCommon.TextColor = Skin.GlobalTextColor;

		}

        private void ReadState()
        {
        						cbFiles.CheckedChanged -= cbFiles_CheckedChanged;
            cbFiles.Checked = Helper.Helper.RightClickInstalled;
            					cbFiles.CheckedChanged += cbFiles_CheckedChanged;
        }

        public void UpdateGui()
        {
            ReadState();
            if (!Helper.Global.IsRegistered && Helper.Global.TrialExpired && cbFiles.Checked)
            {
                InstallUninstallKey(false);
            }
        }



        public ToolsSecure(ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOverview, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScan, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManage, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTools, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbVer, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDotCom, ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSettings, PictureBox pbSettings, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)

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

        public BaseForm BaseFrm { private get; set; }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }
        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void ToolsSecure_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Tools);
        }

        private void cbFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (!Helper.Global.IsRegistered && Helper.Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
				cbFiles.CheckedChanged -= cbFiles_CheckedChanged;
                cbFiles.Checked = !cbFiles.Checked;
                cbFiles.CheckedChanged += cbFiles_CheckedChanged;
                return;
            }
            InstallUninstallKey(cbFiles.Checked);
        }

        private void InstallUninstallKey(bool install)
        {
            var path = System.IO.Path.Combine(new System.IO.FileInfo(Application.ExecutablePath).DirectoryName, "secdel.exe");
            var startInfo = new ProcessStartInfo(path);
            if (Helper.Helper.VistaAndAbove)
            {
                startInfo.Verb = "runas";
            }
                Process p = new Process { EnableRaisingEvents = true, StartInfo = startInfo };

            if (install)
            {
                startInfo.Arguments = "install";
                try
                {
                    p.Start();
                    p.WaitForExit();
                }
                catch { }
            }
            else
            {
                startInfo.Arguments = "uninstall";
                try
                {
                    p.Start();
                    p.WaitForExit();
                }
                catch { }
            }

            ReadState();
        }

        private void lbHelp_Click_1(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Helper.Global.Support);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSystemToolsLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSystemTools = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSecureFileEraser = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAddAn = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbPerhapsText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbWarning = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbFiles = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnBack = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.tfpPhone = new Helper.Controls.TransparentFlowPanel();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSystemToolsLongText
            // 
            this.lbSystemToolsLongText.AutoEllipsis = true;
            this.lbSystemToolsLongText.AutoSize = false;
            this.lbSystemToolsLongText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.ForeColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Location = new System.Drawing.Point(0, 114);
            this.lbSystemToolsLongText.Name = "lbSystemToolsLongText";
            this.lbSystemToolsLongText.Size = new System.Drawing.Size(850, 36);
            this.lbSystemToolsLongText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Text = "System Tools provide you abillity to view and rearrange computer settings ";
            this.lbSystemToolsLongText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSystemTools
            // 
            this.lbSystemTools.AutoEllipsis = true;
            this.lbSystemTools.AutoSize = false;
            this.lbSystemTools.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Location = new System.Drawing.Point(125, 80);
            this.lbSystemTools.Name = "lbSystemTools";
            this.lbSystemTools.Size = new System.Drawing.Size(600, 24);
            this.lbSystemTools.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Text = "SYSTEM TOOLS";
            this.lbSystemTools.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSecureFileEraser
            // 
            this.lbSecureFileEraser.AutoEllipsis = true;
            this.lbSecureFileEraser.AutoSize = false;
            this.lbSecureFileEraser.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.ForeColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Location = new System.Drawing.Point(225, 206);
            this.lbSecureFileEraser.Name = "lbSecureFileEraser";
            this.lbSecureFileEraser.Size = new System.Drawing.Size(400, 23);
            this.lbSecureFileEraser.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Text = "Secure File Eraser";
            this.lbSecureFileEraser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAddAn
            // 
            this.lbAddAn.AutoEllipsis = true;
            this.lbAddAn.AutoSize = false;
            this.lbAddAn.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAddAn.ForeColor = System.Drawing.Color.White;
            this.lbAddAn.Location = new System.Drawing.Point(0, 234);
            this.lbAddAn.Name = "lbAddAn";
            this.lbAddAn.Size = new System.Drawing.Size(850, 40);
            this.lbAddAn.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAddAn.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAddAn.Text = "Add an \"Erase Files\" option to your MS Windows Explorer menu to completly and sec" +
    "urly delete files.";
            this.lbAddAn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPerhapsText
            // 
            this.lbPerhapsText.AutoEllipsis = true;
            this.lbPerhapsText.AutoSize = false;
            this.lbPerhapsText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPerhapsText.ForeColor = System.Drawing.Color.White;
            this.lbPerhapsText.Location = new System.Drawing.Point(0, 283);
            this.lbPerhapsText.Name = "lbPerhapsText";
            this.lbPerhapsText.Size = new System.Drawing.Size(850, 90);
            this.lbPerhapsText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPerhapsText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPerhapsText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbWarning
            // 
            this.lbWarning.AutoSize = false;
            this.lbWarning.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWarning.Location = new System.Drawing.Point(0, 392);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(140, 18);
            this.lbWarning.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWarning.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWarning.Text = "WARNING:";
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(140, 392);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(710, 36);
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Text = "If you attempting to delete a shortcut, the target file will be erased, not the s" +
    "hortcut.\n";
            // 
            // cbFiles
            // 
            this.cbFiles.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbFiles.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbFiles.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbFiles.Location = new System.Drawing.Point(113, 431);
            this.cbFiles.Name = "cbFiles";
            this.cbFiles.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbFiles.Size = new System.Drawing.Size(21, 15);
            this.cbFiles.TabIndex = 282;
            this.cbFiles.Values.Text = "";
            this.cbFiles.CheckedChanged += new System.EventHandler(this.cbFiles_CheckedChanged);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.AutoEllipsis = true;
            this.kryptonWrapLabel2.AutoSize = false;
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(140, 429);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(710, 36);
            this.kryptonWrapLabel2.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Text = "If you attempting to delete a shortcut, the target file will be erased, not the s" +
    "hortcut.\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.Tools_Secure_File_Eraser_active;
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
            this.lbHelp.Click += new System.EventHandler(this.lbHelp_Click_1);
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
            this.btnBack.TabIndex = 299;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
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
            // ToolsSecure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Controls.Add(this.cbFiles);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.lbWarning);
            this.Controls.Add(this.lbPerhapsText);
            this.Controls.Add(this.lbAddAn);
            this.Controls.Add(this.lbSecureFileEraser);
            this.Controls.Add(this.lbSystemToolsLongText);
            this.Controls.Add(this.lbSystemTools);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ToolsSecure";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolsSecure_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

    }
}
