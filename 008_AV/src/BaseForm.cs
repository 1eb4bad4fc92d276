using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Windows.Forms;
using AV.Properties;
using AV.Translation;
using AvRunner;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;

namespace AV
{
    /// <summary>
    /// The main window: a borderless form showing one page at a time. Every page gets its own set
    /// of the shared header controls (tabs Overview, Manage, Tools, the version, the web site
    /// link, Settings and a "Register now" link); the pages draw their own close and minimize
    /// buttons and call back here to move, hide or switch.
    /// </summary>
    public class BaseForm : Form
    {
        private readonly string[] _args;
        private readonly bool _startHidden;
        private readonly Dictionary<Page, UserControl> _pages = new Dictionary<Page, UserControl>();
        private readonly List<KryptonWrapLabel> _registerLabels = new List<KryptonWrapLabel>();
        private readonly List<KryptonWrapLabel> _versionLabels = new List<KryptonWrapLabel>();
        private readonly HashSet<string> _apFilesSeen = new HashSet<string>();
        private readonly Timer _apTimer = new Timer { Interval = 1000 };
        private readonly DriveDetector _driveDetector;
        private CommandWatcher _commandWatcher;
        private ScanDimForm _dimForm;
        private int _dimCount;
        private bool _clickHandlersEnabled = true;
        private bool _started;
        private bool _exiting;

        static BaseForm()
        {
            try
            {
                using (var g = Graphics.FromHwnd(IntPtr.Zero))
                    DpiRatio = g.DpiX / 96f;
            }
            catch
            {
                DpiRatio = 1f;
            }
        }

        /// <summary>
        /// Start arguments: "/minimize" starts in the tray, "scheduler &lt;type&gt; &lt;guid&gt;" starts that
        /// scheduled scan, "showregisterscreen" opens the registration ("nosplash" is Program's).
        /// </summary>
        public BaseForm(string[] args)
        {
            _args = args ?? new string[0];
            _startHidden = _args.Contains("/minimize") || (CrashManager.IsWindowStateSaved && CrashManager.WasWindowMinimized);

            Text = LabelSetup.LabelName;
            Icon = Resources.Icon;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(240, 240, 240);
            ClientSize = new Size(Dpi(850), Dpi(550));

            TrayIcon = FormlessTray.GetInstance(this);
            TrayIcon.ChangeIcon(Global.Settings.ApEnabled);
            TrayIcon.SetApEnabled(Global.Settings.ApEnabled);

            SuspendLayout();
            PgOverview = AddPage(Page.Overview, (l, p, b) => new Overview(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgScan = AddPage(Page.Scan, (l, p, b) => new Scan(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p) { BaseFrm = this });
            PgScanInProgress = AddPage(Page.ScanInProgress, (l, p, b) => new ScanInProgress(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p) { BaseFrm = this });
            PgScanFinished = AddPage(Page.ScanFinished, (l, p, b) => new ScanFinished(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p) { BaseFrm = this });
            AddPage(Page.Manage, (l, p, b) => new Manage(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgManageHistory = AddPage(Page.ManageHistory, (l, p, b) => new ManageHistory(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgManageQuarantine = AddPage(Page.ManageQuarantine, (l, p, b) => new ManageQuarantine(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgManageAlwaysAllowed = AddPage(Page.ManageAlwaysAllowed, (l, p, b) => new ManageAlwaysAllowed(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgManageScheduleScans = AddPage(Page.ManageScheduleScans, (l, p, b) => new ManageScheduleScans(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgManageUpdates = AddPage(Page.ManageUpdates, (l, p, b) => new ManageUpdates(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            AddPage(Page.Tools, (l, p, b) => new Tools(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgToolsHistory = AddPage(Page.ToolsHistory, (l, p, b) => new ToolsHistory(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgToolsSecure = AddPage(Page.ToolsSecure, (l, p, b) => new ToolsSecure(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            PgToolsPCExplorer = AddPage(Page.ToolsPCExplorer, (l, p, b) => new ToolsStartUp(l[0], l[1], l[2], l[3], l[4], l[5], l[6], p, b[0], b[1]) { BaseFrm = this });
            ResumeLayout(false);
            ShowPage(Page.Overview);

            _apTimer.Tick += OnApTimer;
            _driveDetector = new DriveDetector(this);
            _driveDetector.DeviceArrived += OnDriveArrived;
        }

        #region Pages

        public static float DpiRatio { get; private set; }

        public FormlessTray TrayIcon { get; private set; }

        public Page CurrentPage { get; private set; }

        /// <summary>
        /// The open settings dialog (popSettings sets and clears it), so that a second one is not
        /// opened.
        /// </summary>
        public Form CurrentSettingsDialog { get; set; }

        public Overview PgOverview { get; private set; }
        public Scan PgScan { get; private set; }
        public ScanInProgress PgScanInProgress { get; private set; }
        public ScanFinished PgScanFinished { get; private set; }
        public ManageHistory PgManageHistory { get; private set; }
        public ManageQuarantine PgManageQuarantine { get; private set; }
        public ManageAlwaysAllowed PgManageAlwaysAllowed { get; private set; }
        public ManageScheduleScans PgManageScheduleScans { get; private set; }
        public ManageUpdates PgManageUpdates { get; private set; }
        public ToolsHistory PgToolsHistory { get; private set; }
        public ToolsSecure PgToolsSecure { get; private set; }
        public ToolsStartUp PgToolsPCExplorer { get; private set; }

        /// <summary>
        /// Brings the page to the front and lets it read its data again.
        /// </summary>
        public void ShowPage(Page page)
        {
            var shown = _pages[page];
            CurrentPage = page;
            shown.Visible = true;
            shown.BringToFront();
            foreach (var other in _pages.Values.Where(p => p != shown))
                other.Visible = false;

            switch (page)
            {
                case Page.Overview: PgOverview.UpdateGui(); break;
                case Page.Scan: PgScan.UpdateGui(); break;
                case Page.ScanInProgress: PgScanInProgress.UpdateGui(); break;
                case Page.ScanFinished:
                    PgScanFinished.UpdateGui(PgScanFinished.IsCleanCompleted);
                    // The trial reminder follows the results of a scan the user watches.
                    if (Visible && !PgScanFinished.IsCleanCompleted)
                        BeginInvoke(new Action(PgScanFinished.PopTrial));
                    break;
                case Page.ManageHistory: PgManageHistory.UpdateGui(); break;
                case Page.ManageQuarantine: PgManageQuarantine.UpdateGui(); break;
                case Page.ManageAlwaysAllowed: PgManageAlwaysAllowed.UpdateGui(); break;
                case Page.ManageScheduleScans: PgManageScheduleScans.UpdateGui(); break;
                case Page.ManageUpdates: PgManageUpdates.UpdateGui(); break;
                case Page.ToolsHistory: PgToolsHistory.UpdateGui(); break;
                case Page.ToolsSecure: PgToolsSecure.UpdateGui(); break;
                case Page.ToolsPCExplorer: PgToolsPCExplorer.UpdateValues(); break;
            }
        }

        /// <summary>
        /// Makes the page with a header of its own: label order lbOverview, lbScan, lbManage,
        /// lbTools, lbVer, lbDotCom, lbSettings, as the page constructors take them. The tab of the
        /// page's group is drawn in the link colour.
        /// </summary>
        private T AddPage<T>(Page page, Func<KryptonWrapLabel[], PictureBox, KryptonBorderEdge[], T> create) where T : UserControl
        {
            string name = page.ToString();
            string group = name.StartsWith("Manage") ? "Manage" : name.StartsWith("Tools") ? "Tools" : name;
            Func<string, Color> tab = t => t == group ? Skin.LinksTextColor : Skin.GlobalTextColor;
            var labels = new[]
            {
                HeaderLabel(Strings.lbOverview, 30, 38, (s, e) => Navigate(Page.Overview), tab("Overview"), 11F, FontStyle.Bold),
                HeaderLabel(Strings.Scan, 30, 38, (s, e) => Navigate(Page.Scan), tab("Scan"), 11F, FontStyle.Bold),
                HeaderLabel(Strings.lbManage, 145, 38, (s, e) => Navigate(Page.Manage), tab("Manage"), 11F, FontStyle.Bold),
                HeaderLabel(Strings.lbTools, 250, 38, (s, e) => Navigate(Page.Tools), tab("Tools"), 11F, FontStyle.Bold),
                HeaderLabel(VersionText(), 30, 8, null, Skin.GlobalTextColor, 8.5F, FontStyle.Regular),
                HeaderLabel(Global.MainProductPageText, 200, 522, (s, e) => GoLabelMainWebPage(), Skin.LinksTextColor, 9F, FontStyle.Underline),
                HeaderLabel(Strings.lbSettings, 745, 520, OnSettingsClick, Skin.GlobalTextColor, 10F, FontStyle.Regular)
            };
            _versionLabels.Add(labels[4]);
            var pbSettings = new PictureBox
            {
                Image = Resources.main_settings, Location = Dpi(720, 521), Size = new Size(Dpi(20), Dpi(20)),
                SizeMode = PictureBoxSizeMode.StretchImage, BackColor = Color.Transparent, Cursor = Cursors.Hand
            };
            pbSettings.Click += OnSettingsClick;
            var borders = new[]
            {
                new KryptonBorderEdge { Location = Dpi(131, 40), Size = new Size(Dpi(3), Dpi(20)) },
                new KryptonBorderEdge { Location = Dpi(236, 40), Size = new Size(Dpi(3), Dpi(20)) }
            };

            T control = create(labels, pbSettings, borders);
            var register = HeaderLabel(Strings.BaseForm_CloneControls_Register_Now, 30, 520, OnRegisterNowClick, Skin.PopupsTextColor, 10F, FontStyle.Bold);
            register.Visible = !Global.IsRegistered;
            _registerLabels.Add(register);
            control.Controls.Add(register);
            control.Location = Point.Empty;
            control.Visible = false;
            Controls.Add(control);
            _pages[page] = control;
            return control;
        }

        private static KryptonWrapLabel HeaderLabel(string text, int x, int y, EventHandler click, Color color, float size, FontStyle style)
        {
            var font = new Font("Trebuchet MS", size, style, GraphicsUnit.Point, ((byte)(238)));
            var label = new KryptonWrapLabel { Text = text ?? "", Location = Dpi(x, y), Font = font };
            label.StateCommon.Font = font;
            label.StateCommon.TextColor = color;
            if (click != null)
            {
                label.Cursor = Cursors.Hand;
                label.Click += click;
            }
            return label;
        }

        private static string VersionText()
        {
            return string.Format("{0} {1} - {2}", LabelSetup.LabelName, Helper.Helper.ApplicationVersionStr,
                Global.IsRegistered ? Strings.BaseForm_VersionString_PRO : Strings.BaseForm_VersionString_TRIAL);
        }

        private static int Dpi(int value)
        {
            return (int)(value * DpiRatio);
        }

        private static Point Dpi(int x, int y)
        {
            return new Point(Dpi(x), Dpi(y));
        }

        /// <summary>
        /// Header clicks are ignored while a scan is being cancelled (SetClickHandlersEnabled).
        /// </summary>
        private void Navigate(Page page)
        {
            if (_clickHandlersEnabled)
                ShowPage(page);
        }

        public void SetClickHandlersEnabled(bool enabled)
        {
            _clickHandlersEnabled = enabled;
        }

        private void OnSettingsClick(object sender, EventArgs e)
        {
            if (!_clickHandlersEnabled)
                return;
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                ShowTrialExpired();
                return;
            }
            if (CurrentSettingsDialog != null)
            {
                CurrentSettingsDialog.Activate();
                return;
            }
            DimAll();
            using (var popup = new popSettings(_pages[CurrentPage], this))
                popup.ShowDialog();
            CurrentSettingsDialog = null;
            UnDimAll();
        }

        #endregion

        #region Window

        /// <summary>
        /// Starts after the handle exists: hidden in the tray for "/minimize" (and after a restart
        /// from the tray), else shown.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!_started)
            {
                _started = true;
                CreateHandle();
                BeginInvoke(new Action(StartUp));
                if (_startHidden)
                    value = false;
            }
            base.SetVisibleCore(value);
        }

        private void StartUp()
        {
            try
            {
                SplashScreen.CloseSplashScreen();
            }
            catch (InvalidOperationException)
            {
                // The splash window was not up yet.
            }
            PgOverview.UpdateGui();
            _commandWatcher = new CommandWatcher(command => BeginInvoke(new Action<string>(OnCommand), command), false);
            _apTimer.Start();

            int i = Array.FindIndex(_args, a => string.Equals(a, "scheduler", StringComparison.InvariantCultureIgnoreCase));
            if (i >= 0 && i + 2 < _args.Length)
                StartScheduledScan(_args[i + 1], _args[i + 2]);
            if (_args.Contains("showregisterscreen"))
                ShowRegister();
            // A first run with the trial on asks for the e-mail address to start the trial with.
            if (Global.IsFirstRun && Global.Trialenabled)
                using (var mail = new popSendMail())
                    mail.ShowDialog();
        }

        /// <summary>
        /// Closing hides the window to the tray; the tray's Shut down ends the program.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_exiting && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                SetWindowMinimized(true, false);
                return;
            }
            base.OnFormClosing(e);
        }

        public void MoveMouse(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Window.Move(Handle, e.X, e.Y);
        }

        public void MinimazeForm()
        {
            WindowState = FormWindowState.Minimized;
        }

        public void CloseXClick()
        {
            SetWindowMinimized(true, false);
        }

        /// <summary>
        /// Minimized without a taskbar button means hidden in the tray; not minimized brings the
        /// window back to the front.
        /// </summary>
        public void SetWindowMinimized(bool minimized, bool showInTaskbar)
        {
            ShowInTaskbar = showInTaskbar;
            if (minimized)
            {
                if (showInTaskbar)
                    WindowState = FormWindowState.Minimized;
                else
                    Hide();
                return;
            }
            Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
        }

        /// <summary>
        /// Covers the window with a darkened picture of itself while a popup is open. Calls nest:
        /// the cover goes with the last UnDimAll.
        /// </summary>
        public void DimAll()
        {
            if (_dimCount++ > 0 || !Visible || WindowState == FormWindowState.Minimized)
                return;
            _dimForm = new ScanDimForm(this) { Owner = this };
            _dimForm.Show();
        }

        public void UnDimAll()
        {
            if (_dimCount == 0 || --_dimCount > 0)
                return;
            if (_dimForm != null)
            {
                _dimForm.Close();
                _dimForm.Dispose();
                _dimForm = null;
            }
        }

        /// <summary>
        /// Starts a new copy of the program (in the same window state) and ends this one. It runs
        /// after the caller returns, so popSettings finishes saving first. The lock file makes the
        /// new copy wait for this one to end (Program.Main).
        /// </summary>
        public void Restart()
        {
            BeginInvoke(new Action(() =>
            {
                try
                {
                    File.WriteAllText(Path.Combine(Installation.AppData, "wndstate"), string.Format("{0};{1}", !Visible, ShowInTaskbar));
                    Program.HoldLockForRestart();
                    Process.Start(Application.ExecutablePath, "nosplash");
                }
                catch (Exception ex)
                {
                    Logger.AppendLine(ex.ToString(), "BaseForm.Restart", true);
                }
                Shutdown();
            }));
        }

        /// <summary>
        /// Ends the program. Called from inside a dialog's loop, it closes the dialogs and waits for
        /// the main loop: under Mono, ending from a dialog's loop leaves the main loop running.
        /// </summary>
        public void Shutdown()
        {
            if (new StackTrace().GetFrames().Any(f => f.GetMethod().DeclaringType == typeof(Form) && f.GetMethod().Name == "ShowDialog"))
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    dialog.Close();
                BeginInvoke(new Action(Shutdown));
                return;
            }
            _exiting = true;
            _apTimer.Stop();
            TrayIcon.Hide();
            Application.Exit();
        }

        #endregion

        #region Dialogs

        public void ShowTrialExpired()
        {
            DimAll();
            using (var popup = new popExpired(this))
                popup.ShowDialog();
            UnDimAll();
        }

        /// <summary>
        /// The trial reminder in the screen corner; modal waits for it to be closed.
        /// </summary>
        public void ShowUnprotectedNotification(bool modal)
        {
            var popup = new popUnprotectedNotification(this);
            if (modal)
                popup.ShowDialog();
            else
                popup.Show();
        }

        /// <summary>
        /// The help picture of the page, laid over the window.
        /// </summary>
        public void OpenTransparentHelp(Control ctrl)
        {
            using (var help = new popHelp(ctrl as UserControl) { StartPosition = FormStartPosition.Manual, Location = Location, Opacity = 0.92 })
                help.ShowDialog(this);
        }

        /// <summary>
        /// True when the engine service is connected; else tries to reach (and restart) it under a
        /// wait popup. The window stays dimmed on success; the caller undims it.
        /// </summary>
        public bool WaitForService()
        {
            if (Global.Proxy == null)
                return false;
            if (Global.Proxy.IsConnected)
                return true;
            DimAll();
            popPleaseWait.ShowModal(Strings.TxtServiceRestartInProgress, this, () =>
            {
                if (Global.Proxy.Connect())
                    return;
                ServiceTool.RestartService(ServiceTool.AvSrvServiceName);
                ServiceTool.WaitToStart(0.5);
                Global.Proxy.Connect();
            });
            if (Global.Proxy.IsConnected)
                return true;
            UnDimAll();
            return false;
        }

        public bool AlreadyScanningState()
        {
            return Global.Proxy != null && Global.Proxy.AvState == AvState.ScanStarted;
        }

        /// <summary>
        /// Tells whether a newer program version exists and, when the user agrees, starts the
        /// updater. False when an update is available and was not taken.
        /// </summary>
        public bool UpdateApp(bool available, bool force)
        {
            if (!available)
            {
                using (var popup = new PopUpdateNeeded(Strings.UpdateApp_AV_is_up_to_date, true))
                    popup.ShowDialog(this);
                return true;
            }
            var text = force
                ? string.Format(Strings.BaseForm_UpdateApp_You_need_to_update_to_the_latest_version_of__0__if_you_want_to_continue_using_it__Do_you_want_to_download_updates_, LabelSetup.LabelName)
                : Strings.UpdateApp_Update_found__do_you_want_to_update_AV;
            using (var popup = new PopUpdateNeeded(text, false))
            {
                if (popup.ShowDialog(this) != DialogResult.Yes)
                    return false;
            }
            LocalSettings.Update("/update", false);
            return true;
        }

        public void SetRegisteredSkin()
        {
            foreach (var label in _registerLabels)
                label.Visible = !Global.IsRegistered;
            foreach (var label in _versionLabels)
                label.Text = VersionText();
            PgOverview.SetRegistrationSkin();
        }

        /// <summary>
        /// popRegister calls this when it closes: "Register now" opens it again.
        /// </summary>
        public void SetRegisterNowClickHandler()
        {
            foreach (var label in _registerLabels)
            {
                label.Click -= OnRegisterNowClick;
                label.Click += OnRegisterNowClick;
            }
        }

        private void OnRegisterNowClick(object sender, EventArgs e)
        {
            ShowRegister();
        }

        /// <summary>
        /// One registration dialog at a time: the links are unhooked until it closes.
        /// </summary>
        internal void ShowRegister()
        {
            foreach (var label in _registerLabels)
                label.Click -= OnRegisterNowClick;
            DimAll();
            using (var popup = new popRegister(this))
                popup.ShowDialog();
            UnDimAll();
        }

        public void GoLabelMainWebPage()
        {
            Helper.Helper.GotoWeb(Global.MainProductPage);
        }

        #endregion

        #region Commands, detections and drives

        /// <summary>
        /// What a second start forwards (Program.Main): "show", "fromPopup", "scan|&lt;type&gt;|&lt;guid&gt;"
        /// (kind "scan", values type and guid), else file paths joined by "__del__" (kind "files").
        /// </summary>
        private static string ParseCommand(string command, out string[] values)
        {
            if (command == "show" || command == "fromPopup")
            {
                values = new string[0];
                return command;
            }
            if (command.StartsWith("scan|"))
            {
                values = command.Substring(5).Split('|');
                return "scan";
            }
            values = command.Split(new[] { "__del__" }, StringSplitOptions.RemoveEmptyEntries);
            return "files";
        }

        internal void OnCommand(string command)
        {
            string[] values;
            switch (ParseCommand(command, out values))
            {
                case "show":
                    SetWindowMinimized(false, true);
                    break;
                case "fromPopup":
                    SetWindowMinimized(false, true);
                    ShowRegister();
                    break;
                case "scan":
                    StartScheduledScan(values[0], values.Length > 1 ? values[1] : null);
                    break;
                default:
                    ScanFiles(values);
                    break;
            }
        }

        /// <summary>
        /// A scheduled scan ("quick", "full" or "custom"; the guid picks a custom scan's list). It
        /// keeps the licence rule of a scan started by hand and waits for no popup: a scan already
        /// running or an unreachable service skips it.
        /// </summary>
        private void StartScheduledScan(string type, string guid)
        {
            var scanType = ScanType.StringToTypeOfScan(type);
            Guid id;
            if ((!Global.IsRegistered && Global.TrialExpired) || (int)scanType == -1 || AlreadyScanningState()
                || Global.Proxy == null || (!Global.Proxy.IsConnected && !Global.Proxy.Connect()))
            {
                Logger.AppendLine("Scheduled scan not started: " + type, "BaseForm.StartScheduledScan");
                return;
            }
            PgScanInProgress.StartScan(new ScanType(scanType, Guid.TryParse(guid, out id) ? id : Guid.Empty), RunTypes.Scheduler);
            ShowPage(Page.ScanInProgress);
        }

        /// <summary>
        /// Files handed to a second start ("scan with"): each is scanned by the service, and each
        /// one found infected is shown as a detection.
        /// </summary>
        private void ScanFiles(string[] paths)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                ShowTrialExpired();
                return;
            }
            var files = paths.Where(File.Exists).ToList();
            if (files.Count == 0 || Global.Proxy == null)
                return;
            Task.Factory.StartNew(() =>
            {
                var found = files.Select(f => Global.Proxy.ScanFile(f, RunTypes.Manual, CleanAction.None))
                                 .Where(d => d != null && d.ScanAnswer == ScanResult.Infected).ToList();
                BeginInvoke(new Action(() =>
                {
                    TrayIcon.ShowMessage(string.Format(Strings.FormlessTray_ScanController_ScanProgressStateCB__0__has_completed_a_scan_, LabelSetup.LabelName));
                    foreach (var data in found)
                        ShowFound(data);
                }));
            });
        }

        /// <summary>
        /// Picks up the real-time detections the service writes to &lt;TempDir&gt;\AP\{guid}. A file
        /// that cannot be read yet is tried again on the next tick.
        /// </summary>
        private void OnApTimer(object sender, EventArgs e)
        {
            string folder;
            try
            {
                folder = Path.Combine(Global.Settings.TempDir, "AP");
                if (!Directory.Exists(folder))
                    return;
            }
            catch
            {
                return;
            }
            foreach (var file in Directory.GetFiles(folder))
            {
                FileStatusData data;
                try
                {
                    using (var stream = File.OpenRead(file))
                        data = (FileStatusData)new BinaryFormatter().Deserialize(stream);
                }
                catch
                {
                    continue;
                }
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    Logger.AppendLine(ex.Message, "BaseForm.OnApTimer");
                }
                if (!_apFilesSeen.Add(file))
                    continue;
                _apTimer.Stop();
                ShowFound(data);
                if (!_exiting)
                    _apTimer.Start();
            }
        }

        private void ShowFound(FileStatusData data)
        {
            data.MalwareInfo.Message = MalwareData.GetDescription(data.MalwareInfo.Type);
            // "Automatically take action" of the settings: the chosen action is taken without asking.
            if (Global.Settings.AutomaticAction && Global.Proxy != null)
            {
                data.Action = Global.Settings.CleanAction;
                Global.Proxy.CleanFile(data);
                return;
            }
            using (var popup = new PopFound { TopMost = true })
            {
                popup.SetData(data, this);
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Offers to scan a removable drive when it is inserted, if the settings ask for it.
        /// </summary>
        private void OnDriveArrived(object sender, DriveDetectorEventArgs e)
        {
            if (!Global.Settings.ScanUsbOnInsertation)
                return;
            var drive = new DriveInfo(e.Drive);
            if (drive.DriveType != DriveType.Removable)
                return;
            string label = null;
            try
            {
                label = drive.VolumeLabel;
            }
            catch (IOException)
            {
            }
            new UsbInserted(label) { FolderToScan = e.Drive, BaseFrm = this }.Show();
        }

        #endregion
    }
}
