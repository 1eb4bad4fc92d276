using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AV;

namespace WarningAvDetection
{
    /// <summary>
    /// Warns that another antivirus program was detected and lists each one handed over (the first
    /// start's arguments, then every later start's). Uninstall sets Program.IsUninstall, the exit
    /// code the starting program reads, and closes; Not now closes and leaves it at 0.
    /// </summary>
    public class Warning : Form
    {
        private IContainer components = null;
        private Label lbTitle;
        private Label lbMessage;
        private TransparentFlowPanel flpPrograms;
        private Button btnUninstall;
        private Button btnNotNow;

        public Warning()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Languages.MyCultureInfo());
            InitializeComponent();
        }

        /// <summary>
        /// Adds a detected program: its name and the file that uninstalls it.
        /// </summary>
        public void LoadFile(string name, string file)
        {
            var lbName = new Label { AutoSize = true, Font = new Font(Font, FontStyle.Bold), Text = name, Margin = new Padding(3, 6, 3, 0) };
            var lbFile = new Label { AutoSize = true, ForeColor = Color.DimGray, Text = file, Margin = new Padding(3, 0, 3, 0) };
            flpPrograms.Controls.Add(lbName);
            flpPrograms.Controls.Add(lbFile);
            flpPrograms.ScrollControlIntoView(lbFile);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first start's own entries 1 and 2, as a later start hands over its own.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length >= 3)
                LoadFile(args[1], args[2]);
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            Program.IsUninstall = 1;
            Close();
        }

        private void btnNotNow_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            this.lbTitle = new Label();
            this.lbMessage = new Label();
            this.flpPrograms = new TransparentFlowPanel();
            this.btnUninstall = new Button();
            this.btnNotNow = new Button();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = Color.FromArgb(196, 32, 32);
            this.lbTitle.Location = new Point(20, 15);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(380, 25);
            this.lbTitle.Text = "Another antivirus program was detected";
            // 
            // lbMessage
            // 
            this.lbMessage.BackColor = Color.Transparent;
            this.lbMessage.Location = new Point(20, 45);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(380, 36);
            this.lbMessage.Text = "Two antivirus programs on one computer slow it down and block each other. Uninstall it?";
            // 
            // flpPrograms
            // 
            this.flpPrograms.AutoScroll = true;
            this.flpPrograms.BackColor = Color.Transparent;
            this.flpPrograms.FlowDirection = FlowDirection.TopDown;
            this.flpPrograms.Location = new Point(20, 85);
            this.flpPrograms.Name = "flpPrograms";
            this.flpPrograms.Size = new Size(380, 110);
            this.flpPrograms.WrapContents = false;
            // 
            // btnUninstall
            // 
            this.btnUninstall.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnUninstall.Location = new Point(170, 205);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new Size(110, 28);
            this.btnUninstall.TabIndex = 0;
            this.btnUninstall.Text = "Uninstall";
            this.btnUninstall.Click += new EventHandler(this.btnUninstall_Click);
            // 
            // btnNotNow
            // 
            this.btnNotNow.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNotNow.Location = new Point(290, 205);
            this.btnNotNow.Name = "btnNotNow";
            this.btnNotNow.Size = new Size(110, 28);
            this.btnNotNow.TabIndex = 1;
            this.btnNotNow.Text = "Not now";
            this.btnNotNow.Click += new EventHandler(this.btnNotNow_Click);
            // 
            // Warning
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new Size(420, 250);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.flpPrograms);
            this.Controls.Add(this.btnUninstall);
            this.Controls.Add(this.btnNotNow);
            this.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(45, 52, 64);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Warning";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Antivirus detected";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
