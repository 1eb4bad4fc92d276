/*
 * Shows a borderless, topmost alert for a blocked file and lets the user ignore, quarantine or
 * delete it. SetData must run before the form is shown: it holds an exclusive handle on the file,
 * subscribes to the proxy's clean-completed event and fills in the path. A button click drops that
 * handle and hands the chosen action to Global.Proxy.CleanFile. The form then closes with
 * DialogResult.OK, either from the completion event or from a background task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Helper.Proxy;

namespace AV
{
    public class PopFound : Form
    {
        /// <summary>
        /// Set by SetData; PerformAction writes the chosen action into it before passing it to the
        /// proxy.
        /// </summary>
        FileStatusData _data;
        BaseForm _baseFrm;
        /// <summary>
        /// Open file handle that keeps other opens of the file out while the prompt is up; null
        /// when File.Open failed.
        /// </summary>
        FileStream _fileStream;

        private IContainer components;
        private KryptonWrapLabel lbAtt;
        private KryptonWrapLabel lbSubAtt;
        private KryptonWrapLabel lbDetails;
        private KryptonWrapLabel lbWhatProgram;
        private ProgressBar progressBar;
        private TransparentTablePanel tpButtons;
        private KryptonButton btnDelete;
        private KryptonButton btnIgnore;
        private KryptonButton btnQuarantine;

        public PopFound()
        {
            InitializeComponent();

            Icon = Properties.Resources.Icon;
            // The culture is set before any Strings lookup below, so the designer's fixed English
            // texts are replaced with localized ones.
            Strings.Culture = new CultureInfo(Helper.Helper.MyCultureInfo());

            lbAtt.Text = Strings.PopFound_InitializeComponent_Attention;
            lbSubAtt.Text = Strings.PopFound_InitializeComponent_A_known_bad_file_was_blocked_from_opening;
            lbDetails.Text = Strings.PopFound_InitializeComponent_Show_Details;

            btnIgnore.Text = Strings.ScanFinished_InitializeComponent_Ignore;
            btnQuarantine.Text = Strings.Quarantine;
            btnDelete.Text = Strings.Delete;

            // Runs after InitializeComponent so the skin colours override the colours set by the
            // designer.
            SetSkin();
        }

        void SetSkin()
        {
            lbAtt.StateCommon.TextColor = Skin.PopupsTextColor;
            lbDetails.StateCommon.TextColor = Skin.PopupsTextColor;
            lbSubAtt.StateCommon.TextColor = Skin.GlobalTextColor;
            lbWhatProgram.StateCommon.TextColor = Skin.GlobalTextColor;

            btnIgnore.StateCommon.Content.ShortText.Color1 = btnQuarantine.StateCommon.Content.ShortText.Color1 = btnDelete.StateCommon.Content.ShortText.Color1 = Skin.DescriptionTextBoxColor;
        }

        public void SetData(FileStatusData data, BaseForm baseFrm)
        {
            _data = data;
            _baseFrm = baseFrm;
            _fileStream = null;

            // FileShare.None refuses any other open of the file while this stream lives; if
            // opening fails, it is only logged and the prompt carries on with _fileStream left
            // null.
            try
            {
                _fileStream = File.Open(data.FileDetails.Name, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch
            {
                Logger.AppendLine("Failed to lock target.");
            }

            // ResetEventsForCleaning runs before the subscription, so it cannot remove this form's
            // own handler.
            Global.Proxy.ResetEventsForCleaning();
            Global.Proxy.CleanFileCompleted += OnCleanCompleted;

            lbWhatProgram.Text = data.FileDetails.Name;

            progressBar.Visible = false;
            tpButtons.Visible = true;
        }

        void OnCleanCompleted(FileStatusData data)
        {
            // Setting DialogResult is marshalled onto _baseFrm's thread with Invoke; on a form
            // shown as a dialog this closes it.
            _baseFrm.Invoke(new Action(() =>
            {
                DialogResult = DialogResult.OK;
            }));
        }

        private void lbDetails_Click(object sender, EventArgs e)
        {
            PopRiskDetails popRiskDetails = new PopRiskDetails(_data);
            popRiskDetails.TopMost = true;
            popRiskDetails.ShowDialog();
        }

        private void PopFound_Load(object sender, EventArgs e)
        {
            // Example: a 1920x1080 screen with a 1040-high working area gives 40; a 400x250 form
            // lands at x 1920-400-10 = 1510, y 1080-40-250-10 = 780.
            int taskbarHeight = Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
            DesktopLocation = new Point(Screen.PrimaryScreen.Bounds.Width - Width - 10, Screen.PrimaryScreen.Bounds.Height - taskbarHeight - Height - 10);
        }

        private void PopFound_MouseMove(object sender, MouseEventArgs e)
        {
            Window.Move(Handle, e.X, e.Y);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParams = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its children together,
                // double-buffered, over the stretched background image.
                cParams.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cParams;
            }
        }

        void OnIgnoreClick(object sender, EventArgs e)
        {
            PerformAction(CleanAction.None);
        }

        void OnQuarantineClick(object sender, EventArgs e)
        {
            PerformAction(CleanAction.Quarantine);
        }

        void OnDeleteClick(object sender, EventArgs e)
        {
            PerformAction(CleanAction.Delete);
        }

        /// <summary>
        /// All three buttons end here; even Ignore passes the file to CleanFile, with
        /// CleanAction.None recorded in _data.
        /// </summary>
        void PerformAction(CleanAction action)
        {
            _data.Action = action;
            progressBar.Visible = true;

            // The lock is released first, so the requested action can remove the file.
            if (_fileStream != null)
            {
                _fileStream.Close();
            }

            Global.Proxy.CleanFile(_data);

            // Hiding the buttons keeps a second action from being started while the progress bar
            // runs.
            tpButtons.Visible = false;

            Task.Factory.StartNew(new Action(() =>
            {
                // For None or -1 nothing is removed, so the form closes at once without polling.
                if (action != CleanAction.None && (int)action != -1)
                {
                    // The pre-decrement lets the loop run while count goes 19 down to 1: at most
                    // 19 sleeps of 10 ms, about 190 ms, after which the form closes whether or not
                    // the file is gone.
                    int count = 20;

                    while (File.Exists(_data.FileDetails.Name) && (--count) > 0)
                    {
                        Thread.Sleep(10);
                    }
                }

                DialogResult = DialogResult.OK;
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In tpButtons, Ignore sits right-anchored in a 50% column, Quarantine in the auto-sized
        /// middle column and Delete left-anchored in the other 50% column, so the three buttons
        /// stay grouped at the centre.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAtt = new KryptonWrapLabel();
            this.lbSubAtt = new KryptonWrapLabel();
            this.lbDetails = new KryptonWrapLabel();
            this.lbWhatProgram = new KryptonWrapLabel();
            this.progressBar = new ProgressBar();
            this.tpButtons = new TransparentTablePanel();
            this.btnDelete = new KryptonButton();
            this.btnIgnore = new KryptonButton();
            this.btnQuarantine = new KryptonButton();
            this.tpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAtt
            // 
            this.lbAtt.AutoEllipsis = true;
            this.lbAtt.AutoSize = false;
            this.lbAtt.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbAtt.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbAtt.Image = Properties.Resources.attention_small;
            this.lbAtt.ImageAlign = ContentAlignment.MiddleRight;
            this.lbAtt.Location = new Point(197, 21);
            this.lbAtt.Name = "lbAtt";
            this.lbAtt.Size = new Size(190, 23);
            this.lbAtt.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbAtt.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbAtt.Text = "Attention";
            this.lbAtt.TextAlign = ContentAlignment.MiddleLeft;
            this.lbAtt.MouseMove += new MouseEventHandler(this.PopFound_MouseMove);
            // 
            // lbSubAtt
            // 
            this.lbSubAtt.AutoEllipsis = true;
            this.lbSubAtt.AutoSize = false;
            this.lbSubAtt.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbSubAtt.ForeColor = Color.White;
            this.lbSubAtt.Location = new Point(10, 53);
            this.lbSubAtt.Name = "lbSubAtt";
            this.lbSubAtt.Size = new Size(380, 54);
            this.lbSubAtt.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbSubAtt.StateCommon.TextColor = Color.White;
            this.lbSubAtt.Text = "A known bad file was blocked from opening";
            this.lbSubAtt.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lbDetails
            // 
            this.lbDetails.AutoEllipsis = true;
            this.lbDetails.AutoSize = false;
            this.lbDetails.Cursor = Cursors.Hand;
            this.lbDetails.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDetails.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbDetails.Location = new Point(110, 225);
            this.lbDetails.Name = "lbDetails";
            this.lbDetails.Size = new Size(180, 18);
            this.lbDetails.StateCommon.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDetails.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbDetails.Text = "Show Details";
            this.lbDetails.TextAlign = ContentAlignment.MiddleCenter;
            this.lbDetails.Click += new EventHandler(this.lbDetails_Click);
            // 
            // lbWhatProgram
            // 
            this.lbWhatProgram.AutoEllipsis = true;
            this.lbWhatProgram.AutoSize = false;
            this.lbWhatProgram.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbWhatProgram.ForeColor = Color.White;
            this.lbWhatProgram.Location = new Point(10, 111);
            this.lbWhatProgram.Name = "lbWhatProgram";
            this.lbWhatProgram.Size = new Size(380, 57);
            this.lbWhatProgram.StateCommon.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbWhatProgram.StateCommon.TextColor = Color.White;
            this.lbWhatProgram.Text = "Program:";
            this.lbWhatProgram.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(10, 171);
            this.progressBar.MarqueeAnimationSpeed = 40;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(380, 5);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 356;
            this.progressBar.Visible = false;
            // 
            // tpButtons
            // 
            this.tpButtons.BackColor = Color.Transparent;
            this.tpButtons.ColumnCount = 3;
            this.tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tpButtons.ColumnStyles.Add(new ColumnStyle());
            this.tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tpButtons.Controls.Add(this.btnDelete, 2, 0);
            this.tpButtons.Controls.Add(this.btnIgnore, 0, 0);
            this.tpButtons.Controls.Add(this.btnQuarantine, 1, 0);
            this.tpButtons.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tpButtons.Location = new Point(10, 179);
            this.tpButtons.Name = "tpButtons";
            this.tpButtons.RowCount = 1;
            this.tpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tpButtons.Size = new Size(380, 40);
            this.tpButtons.TabIndex = 367;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Left;
            this.btnDelete.AutoSize = true;
            this.btnDelete.Location = new Point(241, 7);
            this.btnDelete.MinimumSize = new Size(90, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 25);
            this.btnDelete.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnDelete.StateNormal.Back.Image = Properties.Resources.b_a_normal;
            this.btnDelete.StatePressed.Back.Image = Properties.Resources.b_a_pressed;
            this.btnDelete.StateTracking.Back.Image = Properties.Resources.b_a_hover;
            this.btnDelete.TabIndex = 374;
            this.btnDelete.Values.Image = Properties.Resources.b_a_delete;
            this.btnDelete.Values.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.OnDeleteClick);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = AnchorStyles.Right;
            this.btnIgnore.AutoSize = true;
            this.btnIgnore.Location = new Point(49, 7);
            this.btnIgnore.MinimumSize = new Size(90, 25);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new Size(90, 25);
            this.btnIgnore.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnIgnore.StateNormal.Back.Image = Properties.Resources.b_a_normal;
            this.btnIgnore.StatePressed.Back.Image = Properties.Resources.b_a_pressed;
            this.btnIgnore.StateTracking.Back.Image = Properties.Resources.b_a_hover;
            this.btnIgnore.TabIndex = 373;
            this.btnIgnore.Values.Image = Properties.Resources.b_a_ignore;
            this.btnIgnore.Values.Text = "Ignore";
            this.btnIgnore.Click += new EventHandler(this.OnIgnoreClick);
            // 
            // btnQuarantine
            // 
            this.btnQuarantine.Anchor = AnchorStyles.None;
            this.btnQuarantine.AutoSize = true;
            this.btnQuarantine.Location = new Point(145, 7);
            this.btnQuarantine.MinimumSize = new Size(90, 25);
            this.btnQuarantine.Name = "btnQuarantine";
            this.btnQuarantine.Size = new Size(90, 25);
            this.btnQuarantine.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnQuarantine.StateNormal.Back.Image = Properties.Resources.b_a_normal;
            this.btnQuarantine.StatePressed.Back.Image = Properties.Resources.b_a_pressed;
            this.btnQuarantine.StateTracking.Back.Image = Properties.Resources.b_a_hover;
            this.btnQuarantine.TabIndex = 373;
            this.btnQuarantine.Values.Image = Properties.Resources.b_a_quarantine;
            this.btnQuarantine.Values.Text = "Quarantine";
            this.btnQuarantine.Click += new EventHandler(this.OnQuarantineClick);
            // 
            // PopFound
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.popAttention;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 250);
            this.Controls.Add(this.tpButtons);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbWhatProgram);
            this.Controls.Add(this.lbDetails);
            this.Controls.Add(this.lbSubAtt);
            this.Controls.Add(this.lbAtt);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PopFound";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Threat found";
            this.TopMost = true;
            this.Load += new EventHandler(this.PopFound_Load);
            this.MouseMove += new MouseEventHandler(this.PopFound_MouseMove);
            this.tpButtons.ResumeLayout(false);
            this.tpButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
