using System;
namespace AV
{
    partial class popRegister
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
		    this.components = new System.ComponentModel.Container();
            this.lbThankYouTrying = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbBUYNOW = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbIfYouAlready = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbWhere = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbProductKey = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.txBoxLicense5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.crtica3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.crtica2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.crtica1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.txBoxLicense4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txBoxLicense3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txBoxLicense2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txBoxLicense = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.regWorker = new System.ComponentModel.BackgroundWorker();
            this.waitTimer = new System.Windows.Forms.Timer(this.components);
            this.pasteTimer = new System.Windows.Forms.Timer(this.components);
            this.btnActivate = new AV.Buttons.Activate();
            this.btnBuyNow = new AV.Buttons.RedRegister();
            this.btnCloseX = new AV.Buttons.CloseMin();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbThankYouTrying
            // 
            this.lbThankYouTrying.AutoEllipsis = true;
            this.lbThankYouTrying.AutoSize = false;
            this.lbThankYouTrying.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThankYouTrying.ForeColor = System.Drawing.Color.White;
            this.lbThankYouTrying.Location = new System.Drawing.Point(20, 100);
            this.lbThankYouTrying.Name = "lbThankYouTrying";
            this.lbThankYouTrying.Size = new System.Drawing.Size(710, 72);
            this.lbThankYouTrying.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThankYouTrying.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThankYouTrying.Text = "Thank you for trying BeldeDex. Click the  REGISTER  button bellow to purchase the software.\r\nYou will be transferred to a secure registration site to complete the purchase.";
            this.lbThankYouTrying.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbBUYNOW
            // 
            this.lbBUYNOW.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBUYNOW.ForeColor = System.Drawing.Color.White;
            this.lbBUYNOW.Location = new System.Drawing.Point(362, 100);
            this.lbBUYNOW.Name = "lbBUYNOW";
            this.lbBUYNOW.Size = new System.Drawing.Size(62, 18);
            this.lbBUYNOW.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBUYNOW.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbBUYNOW.Text = "Register";
            this.lbBUYNOW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIfYouAlready
            // 
            this.lbIfYouAlready.AutoEllipsis = true;
            this.lbIfYouAlready.AutoSize = false;
            this.lbIfYouAlready.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbIfYouAlready.ForeColor = System.Drawing.Color.White;
            this.lbIfYouAlready.Location = new System.Drawing.Point(0, 315);
            this.lbIfYouAlready.Name = "lbIfYouAlready";
            this.lbIfYouAlready.Size = new System.Drawing.Size(750, 18);
            this.lbIfYouAlready.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbIfYouAlready.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbIfYouAlready.Text = "If you already purchased Antivirus and have a key, please enter it bellow";
            this.lbIfYouAlready.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.line3;
            this.pictureBox1.Location = new System.Drawing.Point(62, 273);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(626, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 136;
            this.pictureBox1.TabStop = false;
            // 
            // lbWhere
            // 
            this.lbWhere.AutoEllipsis = true;
            this.lbWhere.AutoSize = false;
            this.lbWhere.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbWhere.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWhere.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWhere.Location = new System.Drawing.Point(175, 437);
            this.lbWhere.Name = "lbWhere";
            this.lbWhere.Size = new System.Drawing.Size(400, 20);
            this.lbWhere.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWhere.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWhere.Text = "Where is my key?";
            this.lbWhere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWhere.Click += new System.EventHandler(this.lbWhere_Click);
            // 
            // lbProductKey
            // 
            this.lbProductKey.AutoEllipsis = true;
            this.lbProductKey.AutoSize = false;
            this.lbProductKey.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProductKey.ForeColor = System.Drawing.Color.White;
            this.lbProductKey.Location = new System.Drawing.Point(175, 364);
            this.lbProductKey.Name = "lbProductKey";
            this.lbProductKey.Size = new System.Drawing.Size(400, 18);
            this.lbProductKey.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProductKey.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbProductKey.Text = "Product key";
            this.lbProductKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(474, 395);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(15, 20);
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Text = "-";
            this.kryptonWrapLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txBoxLicense5
            // 
            this.txBoxLicense5.Location = new System.Drawing.Point(489, 395);
            this.txBoxLicense5.MaxLength = 5;
            this.txBoxLicense5.Multiline = true;
            this.txBoxLicense5.Name = "txBoxLicense5";
            this.txBoxLicense5.Size = new System.Drawing.Size(55, 22);
            this.txBoxLicense5.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txBoxLicense5.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txBoxLicense5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txBoxLicense5.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txBoxLicense5.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.txBoxLicense5.TabIndex = 182;
            this.txBoxLicense5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txBoxLicense5.WordWrap = false;
            // 
            // crtica3
            // 
            this.crtica3.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica3.ForeColor = System.Drawing.Color.White;
            this.crtica3.Location = new System.Drawing.Point(403, 395);
            this.crtica3.Name = "crtica3";
            this.crtica3.Size = new System.Drawing.Size(15, 20);
            this.crtica3.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica3.StateCommon.TextColor = System.Drawing.Color.White;
            this.crtica3.Text = "-";
            this.crtica3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crtica2
            // 
            this.crtica2.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica2.ForeColor = System.Drawing.Color.White;
            this.crtica2.Location = new System.Drawing.Point(332, 395);
            this.crtica2.Name = "crtica2";
            this.crtica2.Size = new System.Drawing.Size(15, 20);
            this.crtica2.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica2.StateCommon.TextColor = System.Drawing.Color.White;
            this.crtica2.Text = "-";
            this.crtica2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // crtica1
            // 
            this.crtica1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica1.ForeColor = System.Drawing.Color.White;
            this.crtica1.Location = new System.Drawing.Point(261, 395);
            this.crtica1.Name = "crtica1";
            this.crtica1.Size = new System.Drawing.Size(15, 20);
            this.crtica1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crtica1.StateCommon.TextColor = System.Drawing.Color.White;
            this.crtica1.Text = "-";
            this.crtica1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txBoxLicense4
            // 
            this.txBoxLicense4.Location = new System.Drawing.Point(418, 395);
            this.txBoxLicense4.MaxLength = 5;
            this.txBoxLicense4.Multiline = true;
            this.txBoxLicense4.Name = "txBoxLicense4";
            this.txBoxLicense4.Size = new System.Drawing.Size(55, 22);
            this.txBoxLicense4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txBoxLicense4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txBoxLicense4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txBoxLicense4.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txBoxLicense4.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.txBoxLicense4.TabIndex = 180;
            this.txBoxLicense4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txBoxLicense4.WordWrap = false;
            this.txBoxLicense4.TextChanged += new System.EventHandler(this.txBoxLicense4_TextChanged);
            // 
            // txBoxLicense3
            // 
            this.txBoxLicense3.Location = new System.Drawing.Point(347, 395);
            this.txBoxLicense3.MaxLength = 5;
            this.txBoxLicense3.Multiline = true;
            this.txBoxLicense3.Name = "txBoxLicense3";
            this.txBoxLicense3.Size = new System.Drawing.Size(55, 22);
            this.txBoxLicense3.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txBoxLicense3.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txBoxLicense3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txBoxLicense3.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txBoxLicense3.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.txBoxLicense3.TabIndex = 179;
            this.txBoxLicense3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txBoxLicense3.WordWrap = false;
            this.txBoxLicense3.TextChanged += new System.EventHandler(this.txBoxLicense3_TextChanged);
            // 
            // txBoxLicense2
            // 
            this.txBoxLicense2.Location = new System.Drawing.Point(276, 395);
            this.txBoxLicense2.MaxLength = 5;
            this.txBoxLicense2.Multiline = true;
            this.txBoxLicense2.Name = "txBoxLicense2";
            this.txBoxLicense2.Size = new System.Drawing.Size(55, 22);
            this.txBoxLicense2.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txBoxLicense2.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txBoxLicense2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txBoxLicense2.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txBoxLicense2.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.txBoxLicense2.TabIndex = 178;
            this.txBoxLicense2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txBoxLicense2.WordWrap = false;
            this.txBoxLicense2.TextChanged += new System.EventHandler(this.txBoxLicense2_TextChanged);
            // 
            // txBoxLicense
            // 
            this.txBoxLicense.Location = new System.Drawing.Point(205, 395);
            this.txBoxLicense.MaxLength = 5;
            this.txBoxLicense.Multiline = true;
            this.txBoxLicense.Name = "txBoxLicense";
            this.txBoxLicense.Size = new System.Drawing.Size(55, 22);
            this.txBoxLicense.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txBoxLicense.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txBoxLicense.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txBoxLicense.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txBoxLicense.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.txBoxLicense.TabIndex = 177;
            this.txBoxLicense.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txBoxLicense.WordWrap = false;
            this.txBoxLicense.TextChanged += new System.EventHandler(this.txBoxLicense_TextChanged);
            // 
            // regWorker
            // 
            this.regWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.regWorker_DoWork);
            this.regWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.regWorker_RunWorkerCompleted);
            // 
            // waitTimer
            // 
            this.waitTimer.Interval = 10000;
            this.waitTimer.Tick += new System.EventHandler(this.waitTimer_Tick);
            // 
            // pasteTimer
            // 
            this.pasteTimer.Enabled = true;
            this.pasteTimer.Interval = 500;
            this.pasteTimer.Tick += new System.EventHandler(this.pasteTimer_Tick);
            // 
            // btnActivate
            // 
            this.btnActivate.BackColor = System.Drawing.Color.Transparent;
            this.btnActivate.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnActivate.IsScanning = false;
            this.btnActivate.Location = new System.Drawing.Point(275, 475);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(200, 35);
            this.btnActivate.TabIndex = 163;
            this.btnActivate.TextColor = System.Drawing.Color.White;
            this.btnActivate.BtnClick += new System.EventHandler(this.btnActivate_BtnClick);
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.BackColor = System.Drawing.Color.Transparent;
            this.btnBuyNow.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBuyNow.ImageDisabled = null;
            this.btnBuyNow.ImageNormal = global::AV.Properties.Resources.RedRegister__normal;
            this.btnBuyNow.ImagePressed = global::AV.Properties.Resources.RedRegister__pressed;
            this.btnBuyNow.ImageTracking = global::AV.Properties.Resources.RedRegister_hover;
            this.btnBuyNow.IsScanning = false;
            this.btnBuyNow.Location = new System.Drawing.Point(275, 194);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(200, 45);
            this.btnBuyNow.TabIndex = 152;
            this.btnBuyNow.TextColor = System.Drawing.Color.White;
            this.btnBuyNow.BtnClick += new System.EventHandler(this.btnBuyNow_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(704, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 11;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // popRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.popRegister;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(750, 550);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.txBoxLicense5);
            this.Controls.Add(this.crtica3);
            this.Controls.Add(this.crtica2);
            this.Controls.Add(this.crtica1);
            this.Controls.Add(this.txBoxLicense4);
            this.Controls.Add(this.txBoxLicense3);
            this.Controls.Add(this.txBoxLicense2);
            this.Controls.Add(this.txBoxLicense);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.lbProductKey);
            this.Controls.Add(this.lbWhere);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbIfYouAlready);
            this.Controls.Add(this.lbBUYNOW);
            this.Controls.Add(this.lbThankYouTrying);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popRegister";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.popRegister_FormClosing);
            this.Load += new System.EventHandler(this.popRegister_Load);
            this.Shown += new System.EventHandler(this.popRegister_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThankYouTrying;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbBUYNOW;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbIfYouAlready;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbWhere;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbProductKey;
        private Buttons.RedRegister btnBuyNow;
        private Buttons.Activate btnActivate;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txBoxLicense5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel crtica3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel crtica2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel crtica1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txBoxLicense4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txBoxLicense3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txBoxLicense2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txBoxLicense;
        private System.ComponentModel.BackgroundWorker regWorker;
        private System.Windows.Forms.Timer waitTimer;
        private System.Windows.Forms.Timer pasteTimer;
    }
}
