namespace AV
{
    partial class popExtensions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new AV.Buttons.TabSettings();
            this.btnOK = new AV.Buttons.TabSettings();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.lbAPFile = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnAdd = new AV.Buttons.TabSettings();
            this.tbExt = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbNew = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnDelete = new AV.Buttons.TabSettings();
            this.lbConfigure = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbAttention = new System.Windows.Forms.PictureBox();
            this.btnDefault = new AV.Buttons.TabSettings();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttention)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.ColorText = System.Drawing.Color.White;
            this.btnCancel.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new System.Drawing.Point(363, 447);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 243;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnOK
            // 
            this.btnOK.ColorText = System.Drawing.Color.White;
            this.btnOK.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnOK.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnOK.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnOK.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnOK.Location = new System.Drawing.Point(248, 447);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 242;
            this.btnOK.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(455, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 246;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // lbAPFile
            // 
            this.lbAPFile.AutoEllipsis = true;
            this.lbAPFile.AutoSize = false;
            this.lbAPFile.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAPFile.ForeColor = System.Drawing.Color.White;
            this.lbAPFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAPFile.Location = new System.Drawing.Point(63, 57);
            this.lbAPFile.Name = "lbAPFile";
            this.lbAPFile.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lbAPFile.Size = new System.Drawing.Size(400, 22);
            this.lbAPFile.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAPFile.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAPFile.Text = "AP File Extensions (Advanced)";
            this.lbAPFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.ColorText = System.Drawing.Color.White;
            this.btnAdd.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAdd.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnAdd.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnAdd.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnAdd.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnAdd.Location = new System.Drawing.Point(248, 249);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 25);
            this.btnAdd.TabIndex = 261;
            this.btnAdd.BtnClick += new System.EventHandler(this.btnAdd_BtnClick);
            // 
            // tbExt
            // 
            this.tbExt.Location = new System.Drawing.Point(248, 211);
            this.tbExt.Multiline = true;
            this.tbExt.Name = "tbExt";
            this.tbExt.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbExt.Size = new System.Drawing.Size(100, 25);
            this.tbExt.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbExt.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.tbExt.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbExt.StateDisabled.Back.Color1 = System.Drawing.Color.SlateGray;
            this.tbExt.TabIndex = 262;
            this.tbExt.TextChanged += new System.EventHandler(this.tbExt_TextChanged);
            // 
            // lbNew
            // 
            this.lbNew.AutoEllipsis = true;
            this.lbNew.AutoSize = false;
            this.lbNew.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNew.ForeColor = System.Drawing.Color.White;
            this.lbNew.Location = new System.Drawing.Point(248, 190);
            this.lbNew.Name = "lbNew";
            this.lbNew.Size = new System.Drawing.Size(240, 18);
            this.lbNew.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNew.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbNew.Text = "New Extension:";
            this.lbNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.ColorText = System.Drawing.Color.White;
            this.btnDelete.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDelete.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnDelete.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDelete.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDelete.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDelete.Location = new System.Drawing.Point(248, 287);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 25);
            this.btnDelete.TabIndex = 265;
            this.btnDelete.BtnClick += new System.EventHandler(this.btnDelete_BtnClick);
            // 
            // lbConfigure
            // 
            this.lbConfigure.AutoEllipsis = true;
            this.lbConfigure.AutoSize = false;
            this.lbConfigure.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbConfigure.ForeColor = System.Drawing.Color.White;
            this.lbConfigure.Location = new System.Drawing.Point(43, 90);
            this.lbConfigure.Name = "lbConfigure";
            this.lbConfigure.Size = new System.Drawing.Size(413, 90);
            this.lbConfigure.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbConfigure.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbConfigure.Text = "Files with these extensions are monitored by AP. Uncheck any Antivirus extensions" +
    " you wish to be ignored. Use \"Add\" for additional extensions you want monitored" +
    ". ";
            // 
            // pbAttention
            // 
            this.pbAttention.BackColor = System.Drawing.Color.Transparent;
            this.pbAttention.Image = global::AV.Properties.Resources.attention_small;
            this.pbAttention.Location = new System.Drawing.Point(43, 58);
            this.pbAttention.Name = "pbAttention";
            this.pbAttention.Size = new System.Drawing.Size(20, 20);
            this.pbAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAttention.TabIndex = 270;
            this.pbAttention.TabStop = false;
            // 
            // btnDefault
            // 
            this.btnDefault.ColorText = System.Drawing.Color.White;
            this.btnDefault.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnDefault.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDefault.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnDefault.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnDefault.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnDefault.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnDefault.Location = new System.Drawing.Point(248, 325);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(100, 25);
            this.btnDefault.TabIndex = 265;
            this.btnDefault.BtnClick += new System.EventHandler(this.btnDefault_BtnClick);
            // 
            // popExtensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.popExtensions;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.pbAttention);
            this.Controls.Add(this.lbConfigure);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lbNew);
            this.Controls.Add(this.tbExt);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbAPFile);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "popExtensions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popExtensions";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popExtensions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbAttention)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListView.GlacialList list;
        private Buttons.TabSettings btnCancel;
        private Buttons.TabSettings btnOK;
        private Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAPFile;
        private Buttons.TabSettings btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbExt;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNew;
        private Buttons.TabSettings btnDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbConfigure;
        private System.Windows.Forms.PictureBox pbAttention;
        private Buttons.TabSettings btnDefault;


    }
}
