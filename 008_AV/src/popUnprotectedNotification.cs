using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
    /// <summary>
    /// Trial reminder in the bottom right corner of the screen: the days left, what the product
    /// did so far (from the scan history), and a link to enter an activation code.
    /// </summary>
    public class popUnprotectedNotification : Form
    {
        private readonly BaseForm _baseFrm;
        private KryptonWrapLabel lbTitle;
        private KryptonWrapLabel lbScanned;
        private KryptonWrapLabel lbBlocked;
        private KryptonWrapLabel lbCode;
        private KryptonWrapLabel lbClickHere;
        private AV.Buttons.CloseMin btnCloseX;

        public popUnprotectedNotification(BaseForm baseFrm)
        {
            _baseFrm = baseFrm;
            InitializeComponent();

            int scanned = 0, blocked = 0;
            try
            {
                var history = new AvSrvEngine.History(Global.Settings.HistoryDirectory);
                scanned = history.LoadFiles().Sum(h => h.TotalScanned);
                blocked = history.TotalThreatsFound;
            }
            catch
            {
                // Without a readable history both counts stay 0.
            }
            lbTitle.Text = string.Format(Strings.popUnprotectedNotification_InitializeComponent_You_will_be_unprotected_in__0__days_,
                Math.Max(0, Global.TrialWillLastDays - Helper.Helper.TrialDays()));
            lbScanned.Text = string.Format("{0}: {1}", Strings.popUnprotectedNotification_InitializeComponent_Number_of_files_scanned, scanned);
            lbBlocked.Text = string.Format("{0}: {1}", Strings.popUnprotectedNotification_InitializeComponent_Threats_blocked, blocked);
            lbCode.Text = Strings.popUnprotectedNotification_InitializeComponent_Do_you_have_an_activation_code_;
            lbClickHere.Text = Strings.popUnprotectedNotification_InitializeComponent_click_here;

            lbTitle.StateCommon.TextColor = Skin.PopupsTextColor;
            lbScanned.StateCommon.TextColor = lbBlocked.StateCommon.TextColor = lbCode.StateCommon.TextColor = Skin.GlobalTextColor;
            lbClickHere.StateCommon.TextColor = Skin.LinksTextColor;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            DesktopLocation = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
        }

        private void lbClickHere_Click(object sender, EventArgs e)
        {
            Close();
            _baseFrm.SetWindowMinimized(false, true);
            _baseFrm.ShowRegister();
        }

        private static KryptonWrapLabel Label(Point location, Size size, float fontSize, FontStyle style)
        {
            var font = new Font("Trebuchet MS", fontSize, style, GraphicsUnit.Point, ((byte)(238)));
            return new KryptonWrapLabel
            {
                AutoSize = false, AutoEllipsis = true, Location = location, Size = size, Font = font,
                TextAlign = ContentAlignment.MiddleCenter, StateCommon = { Font = font }
            };
        }

        private void InitializeComponent()
        {
            this.lbTitle = Label(new Point(20, 40), new Size(360, 50), 13F, FontStyle.Bold);
            this.lbScanned = Label(new Point(20, 100), new Size(360, 22), 10F, FontStyle.Regular);
            this.lbBlocked = Label(new Point(20, 125), new Size(360, 22), 10F, FontStyle.Regular);
            this.lbCode = Label(new Point(20, 170), new Size(360, 22), 10F, FontStyle.Regular);
            this.lbClickHere = Label(new Point(20, 195), new Size(360, 22), 10F, FontStyle.Underline);
            this.lbClickHere.Cursor = Cursors.Hand;
            this.lbClickHere.Click += new EventHandler(this.lbClickHere_Click);
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(354, 1);
            this.btnCloseX.Size = new Size(45, 20);
            this.btnCloseX.BtnClick += (s, e) => Close();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = AV.Properties.Resources.popUnprotectedNotification;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 250);
            this.Controls.AddRange(new Control[] { this.btnCloseX, this.lbTitle, this.lbScanned, this.lbBlocked, this.lbCode, this.lbClickHere });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popUnprotectedNotification";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
