namespace AV
{
    partial class popAddAllowed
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.bnAddFile = new AV.Buttons.TabSettings();
			this.bnAddFolder = new AV.Buttons.TabSettings();
			this.bnCancel = new AV.Buttons.TabSettings();
			this.bnOk = new AV.Buttons.TabSettings();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.fileBrowser = new System.Windows.Forms.OpenFileDialog();
			this.btnCloseX = new AV.Buttons.CloseMin();
			this.tbEntireFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.tbFileName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.tbFullPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnHelp = new AV.Buttons.TabSettings();
			this.bnAddPath = new AV.Buttons.TabSettings();
			this.cbEntireFolder = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.lbEntireFolder = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbFullPath = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbFileName = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.cbFileName = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.cbFullPath = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.SuspendLayout();
			// 
			// bnAddFile
			// 
			this.bnAddFile.BackColor = System.Drawing.Color.Transparent;
			this.bnAddFile.ColorText = System.Drawing.Color.Black;
			this.bnAddFile.Enabled = false;
			this.bnAddFile.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bnAddFile.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.bnAddFile.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.bnAddFile.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.bnAddFile.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.bnAddFile.Location = new System.Drawing.Point(550, 349);
			this.bnAddFile.Name = "bnAddFile";
			this.bnAddFile.Size = new System.Drawing.Size(120, 25);
			this.bnAddFile.TabIndex = 244;
			this.bnAddFile.BtnClick += new System.EventHandler(this.bnAddFile_BtnClick);
			// 
			// bnAddFolder
			// 
			this.bnAddFolder.BackColor = System.Drawing.Color.Transparent;
			this.bnAddFolder.ColorText = System.Drawing.Color.Black;
			this.bnAddFolder.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bnAddFolder.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.bnAddFolder.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.bnAddFolder.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.bnAddFolder.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.bnAddFolder.Location = new System.Drawing.Point(550, 156);
			this.bnAddFolder.Name = "bnAddFolder";
			this.bnAddFolder.Size = new System.Drawing.Size(120, 25);
			this.bnAddFolder.TabIndex = 245;
			this.bnAddFolder.BtnClick += new System.EventHandler(this.bnAddFolder_BtnClick);
			// 
			// bnCancel
			// 
			this.bnCancel.BackColor = System.Drawing.Color.Transparent;
			this.bnCancel.ColorText = System.Drawing.Color.Black;
			this.bnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.bnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.bnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.bnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.bnCancel.Location = new System.Drawing.Point(458, 447);
			this.bnCancel.Name = "bnCancel";
			this.bnCancel.Size = new System.Drawing.Size(100, 25);
			this.bnCancel.TabIndex = 247;
			this.bnCancel.BtnClick += new System.EventHandler(this.bnCancel_BtnClick);
			// 
			// bnOk
			// 
			this.bnOk.BackColor = System.Drawing.Color.Transparent;
			this.bnOk.ColorText = System.Drawing.Color.Black;
			this.bnOk.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bnOk.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.bnOk.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.bnOk.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.bnOk.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.bnOk.Location = new System.Drawing.Point(346, 447);
			this.bnOk.Name = "bnOk";
			this.bnOk.Size = new System.Drawing.Size(100, 25);
			this.bnOk.TabIndex = 246;
			this.bnOk.BtnClick += new System.EventHandler(this.bnOk_BtnClick);
			// 
			// fileBrowser
			// 
			this.fileBrowser.ReadOnlyChecked = true;
			this.fileBrowser.SupportMultiDottedExtensions = true;
			// 
			// btnCloseX
			// 
			this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
			this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCloseX.Location = new System.Drawing.Point(654, 1);
			this.btnCloseX.Name = "btnCloseX";
			this.btnCloseX.Size = new System.Drawing.Size(45, 20);
			this.btnCloseX.TabIndex = 248;
			this.btnCloseX.BtnClick += new System.EventHandler(this.bnCancel_BtnClick);
			// 
			// tbEntireFolder
			// 
			this.tbEntireFolder.Location = new System.Drawing.Point(35, 156);
			this.tbEntireFolder.Multiline = true;
			this.tbEntireFolder.Name = "tbEntireFolder";
			this.tbEntireFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbEntireFolder.Size = new System.Drawing.Size(500, 25);
			this.tbEntireFolder.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbEntireFolder.StateCommon.Content.Color1 = System.Drawing.Color.Black;
			this.tbEntireFolder.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbEntireFolder.StateDisabled.Back.Color1 = System.Drawing.Color.SlateGray;
			this.tbEntireFolder.TabIndex = 249;
			// 
			// tbFileName
			// 
			this.tbFileName.Enabled = false;
			this.tbFileName.Location = new System.Drawing.Point(35, 349);
			this.tbFileName.Multiline = true;
			this.tbFileName.Name = "tbFileName";
			this.tbFileName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbFileName.Size = new System.Drawing.Size(500, 25);
			this.tbFileName.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbFileName.StateCommon.Content.Color1 = System.Drawing.Color.Black;
			this.tbFileName.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbFileName.StateDisabled.Back.Color1 = System.Drawing.Color.SlateGray;
			this.tbFileName.TabIndex = 250;
			// 
			// tbFullPath
			// 
			this.tbFullPath.Enabled = false;
			this.tbFullPath.Location = new System.Drawing.Point(35, 247);
			this.tbFullPath.Multiline = true;
			this.tbFullPath.Name = "tbFullPath";
			this.tbFullPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbFullPath.Size = new System.Drawing.Size(500, 25);
			this.tbFullPath.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbFullPath.StateCommon.Content.Color1 = System.Drawing.Color.Black;
			this.tbFullPath.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbFullPath.StateDisabled.Back.Color1 = System.Drawing.Color.SlateGray;
			this.tbFullPath.TabIndex = 251;
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.ColorText = System.Drawing.Color.Black;
			this.btnHelp.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnHelp.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnHelp.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnHelp.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnHelp.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnHelp.Location = new System.Drawing.Point(570, 447);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(100, 25);
			this.btnHelp.TabIndex = 252;
			this.btnHelp.BtnClick += new System.EventHandler(this.btnHelp_BtnClick);
			// 
			// bnAddPath
			// 
			this.bnAddPath.BackColor = System.Drawing.Color.Transparent;
			this.bnAddPath.ColorText = System.Drawing.Color.Black;
			this.bnAddPath.Enabled = false;
			this.bnAddPath.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bnAddPath.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.bnAddPath.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.bnAddPath.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.bnAddPath.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.bnAddPath.Location = new System.Drawing.Point(550, 247);
			this.bnAddPath.Name = "bnAddPath";
			this.bnAddPath.Size = new System.Drawing.Size(120, 25);
			this.bnAddPath.TabIndex = 253;
			this.bnAddPath.BtnClick += new System.EventHandler(this.bnAddPath_BtnClick);
			// 
			// cbEntireFolder
			// 
			this.cbEntireFolder.Checked = true;
			this.cbEntireFolder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEntireFolder.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
			this.cbEntireFolder.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
			this.cbEntireFolder.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
			this.cbEntireFolder.Images.UncheckedDisabled = global::AV.Properties.Resources.radio_unchecked_disabled;
			this.cbEntireFolder.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
			this.cbEntireFolder.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
			this.cbEntireFolder.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
			this.cbEntireFolder.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cbEntireFolder.Location = new System.Drawing.Point(14, 137);
			this.cbEntireFolder.Name = "cbEntireFolder";
			this.cbEntireFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbEntireFolder.Size = new System.Drawing.Size(21, 15);
			this.cbEntireFolder.TabIndex = 255;
			this.cbEntireFolder.Values.Text = "";
			this.cbEntireFolder.CheckedChanged += new System.EventHandler(this.cbEntireFolder_CheckedChanged);
			// 
			// lbEntireFolder
			// 
			this.lbEntireFolder.AutoEllipsis = true;
			this.lbEntireFolder.AutoSize = false;
			this.lbEntireFolder.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbEntireFolder.ForeColor = System.Drawing.Color.White;
			this.lbEntireFolder.Location = new System.Drawing.Point(35, 133);
			this.lbEntireFolder.Name = "lbEntireFolder";
			this.lbEntireFolder.Size = new System.Drawing.Size(500, 22);
			this.lbEntireFolder.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbEntireFolder.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbEntireFolder.Text = "Allow an entire folder";
			this.lbEntireFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFullPath
			// 
			this.lbFullPath.AutoEllipsis = true;
			this.lbFullPath.AutoSize = false;
			this.lbFullPath.Enabled = false;
			this.lbFullPath.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbFullPath.ForeColor = System.Drawing.Color.White;
			this.lbFullPath.Location = new System.Drawing.Point(35, 224);
			this.lbFullPath.Name = "lbFullPath";
			this.lbFullPath.Size = new System.Drawing.Size(500, 22);
			this.lbFullPath.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbFullPath.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbFullPath.Text = "Allow file by full path (wildcards ok)";
			this.lbFullPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFileName
			// 
			this.lbFileName.AutoEllipsis = true;
			this.lbFileName.AutoSize = false;
			this.lbFileName.Enabled = false;
			this.lbFileName.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbFileName.ForeColor = System.Drawing.Color.White;
			this.lbFileName.Location = new System.Drawing.Point(35, 326);
			this.lbFileName.Name = "lbFileName";
			this.lbFileName.Size = new System.Drawing.Size(500, 22);
			this.lbFileName.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbFileName.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbFileName.Text = "Allow file by name only (wildcards ok)";
			this.lbFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbFileName
			// 
			this.cbFileName.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
			this.cbFileName.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
			this.cbFileName.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
			this.cbFileName.Images.UncheckedDisabled = global::AV.Properties.Resources.radio_unchecked_disabled;
			this.cbFileName.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
			this.cbFileName.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
			this.cbFileName.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
			this.cbFileName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cbFileName.Location = new System.Drawing.Point(14, 330);
			this.cbFileName.Name = "cbFileName";
			this.cbFileName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbFileName.Size = new System.Drawing.Size(21, 15);
			this.cbFileName.TabIndex = 261;
			this.cbFileName.Values.Text = "";
			this.cbFileName.CheckedChanged += new System.EventHandler(this.cbFileName_CheckedChanged);
			// 
			// cbFullPath
			// 
			this.cbFullPath.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
			this.cbFullPath.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
			this.cbFullPath.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
			this.cbFullPath.Images.UncheckedDisabled = global::AV.Properties.Resources.radio_unchecked_disabled;
			this.cbFullPath.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
			this.cbFullPath.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
			this.cbFullPath.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
			this.cbFullPath.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cbFullPath.Location = new System.Drawing.Point(14, 228);
			this.cbFullPath.Name = "cbFullPath";
			this.cbFullPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.cbFullPath.Size = new System.Drawing.Size(21, 15);
			this.cbFullPath.TabIndex = 262;
			this.cbFullPath.Values.Text = "";
			this.cbFullPath.CheckedChanged += new System.EventHandler(this.cbFullPath_CheckedChanged);
			// 
			// popAddAllowed
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::AV.Properties.Resources.popAlwaysAllowed;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(700, 500);
			this.Controls.Add(this.cbFullPath);
			this.Controls.Add(this.cbFileName);
			this.Controls.Add(this.lbFileName);
			this.Controls.Add(this.lbFullPath);
			this.Controls.Add(this.cbEntireFolder);
			this.Controls.Add(this.lbEntireFolder);
			this.Controls.Add(this.bnAddPath);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.tbFullPath);
			this.Controls.Add(this.tbFileName);
			this.Controls.Add(this.tbEntireFolder);
			this.Controls.Add(this.btnCloseX);
			this.Controls.Add(this.bnCancel);
			this.Controls.Add(this.bnOk);
			this.Controls.Add(this.bnAddFolder);
			this.Controls.Add(this.bnAddFile);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "popAddAllowed";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AddAllowed";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popAddAllowed_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private AV.Buttons.TabSettings bnAddFile;
        private AV.Buttons.TabSettings bnAddFolder;
        private AV.Buttons.TabSettings bnCancel;
        private AV.Buttons.TabSettings bnOk;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.OpenFileDialog fileBrowser;
        private AV.Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbEntireFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFullPath;
        private AV.Buttons.TabSettings btnHelp;
        private AV.Buttons.TabSettings bnAddPath;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEntireFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbEntireFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFullPath;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFullPath;
    }
}
