using System;
using System.Windows.Forms;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using Helper;
using Setup;

namespace AV
{
    /// <summary>
    /// The tray icon of the main window and its menu: open, quick and deep scan, cancel scan,
    /// check for updates, active protection on/off and shut down. BaseForm.TrayIcon is this one
    /// instance.
    /// </summary>
    public class FormlessTray
    {
        private static FormlessTray _instance;

        private readonly BaseForm _baseFrm;
        private readonly NotifyIcon _icon;
        private readonly ToolStripMenuItem _quick, _deep, _cancel, _update, _protection;
        private bool _actionsEnabled = true;
        private bool _updatesEnabled = true;
        private bool _scanning;

        private FormlessTray(BaseForm baseFrm)
        {
            _baseFrm = baseFrm;
            var menu = new ContextMenuStrip();
            menu.Items.Add(Strings.Open_Antivirus, Resources.tray_open, (s, e) => _baseFrm.SetWindowMinimized(false, true));
            menu.Items.Add(new ToolStripSeparator());
            _quick = (ToolStripMenuItem)menu.Items.Add(Strings.Quick_scan, Resources.tray_quick_scan, (s, e) => Scan(Strings.Quick_scan));
            _deep = (ToolStripMenuItem)menu.Items.Add(Strings.Deep_scan, Resources.tray_deep_scan, (s, e) => Scan(Strings.Deep_scan));
            _cancel = (ToolStripMenuItem)menu.Items.Add(Strings.Cancel_scan, Resources.tray_cancel_scan, (s, e) => _baseFrm.PgScanInProgress.btnCancel_BtnClick(this, EventArgs.Empty));
            _update = (ToolStripMenuItem)menu.Items.Add(Strings.Check_for_updates, Resources.tray_update, OnUpdateClick);
            _protection = (ToolStripMenuItem)menu.Items.Add(Strings.Disable_active_protection, Resources.tray_disable_protection, OnProtectionClick);
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(Strings.Shutdown_Antivirus, Resources.tray_shutdown, (s, e) => _baseFrm.Shutdown());

            _icon = new NotifyIcon { Icon = Resources.tray_main, Text = LabelSetup.LabelName, ContextMenuStrip = menu };
            _icon.DoubleClick += (s, e) => _baseFrm.SetWindowMinimized(false, true);
            _icon.Visible = true;
            EnableItems();
        }

        public static FormlessTray GetInstance(BaseForm baseFrm)
        {
            return _instance ?? (_instance = new FormlessTray(baseFrm));
        }

        /// <summary>
        /// The normal icon while active protection is on, the grey one while it is off.
        /// </summary>
        public void ChangeIcon(bool apEnabled)
        {
            _icon.Icon = apEnabled ? Resources.tray_main : Resources.tray_main_disabled;
        }

        /// <summary>
        /// The protection item offers the opposite of the current state.
        /// </summary>
        public void SetApEnabled(bool apEnabled)
        {
            _protection.Text = apEnabled ? Strings.Disable_active_protection : Strings.Enable_active_protection;
            _protection.Image = apEnabled ? Resources.tray_disable_protection : Resources.tray_enable_protection;
        }

        public void EnableActions(bool enable)
        {
            _actionsEnabled = enable;
            EnableItems();
        }

        public void SetUpdatesEnabled(bool enable)
        {
            _updatesEnabled = enable;
            EnableItems();
        }

        public void NotifyThreats()
        {
            _icon.ShowBalloonTip(5000, LabelSetup.LabelName, Strings.Overview_lbYourAtRisk, ToolTipIcon.Warning);
        }

        public void ShowMessage(string message)
        {
            _icon.ShowBalloonTip(3000, LabelSetup.LabelName, message, ToolTipIcon.Info);
        }

        /// <summary>
        /// Follows the service's scan state (it calls from its own thread): while a scan runs only
        /// Cancel scan is offered, and its start and end are told in a balloon.
        /// </summary>
        public void OnSavapiChangedState(AvState state)
        {
            if (_baseFrm.InvokeRequired)
            {
                _baseFrm.BeginInvoke(new Action<AvState>(OnSavapiChangedState), state);
                return;
            }
            if (state != AvState.ScanStarted && state != AvState.ScanFinished)
                return;
            _scanning = state == AvState.ScanStarted;
            if (!_scanning)
                _updatesEnabled = true;
            ShowMessage(string.Format(_scanning ? Strings.FormlessTray_ScanController_ScanProgressStateCB__0__has_started_a_scan_
                : Strings.FormlessTray_ScanController_ScanProgressStateCB__0__has_completed_a_scan_, LabelSetup.LabelName));
            EnableItems();
        }

        public void Hide()
        {
            _icon.Visible = false;
        }

        private void EnableItems()
        {
            _quick.Enabled = _deep.Enabled = _protection.Enabled = _actionsEnabled && !_scanning;
            _cancel.Enabled = _actionsEnabled && _scanning;
            _update.Enabled = _actionsEnabled && _updatesEnabled && !_scanning;
        }

        /// <summary>
        /// Starts the scan chosen on the Overview page's drop-down, as its Scan button does.
        /// </summary>
        private void Scan(string scanText)
        {
            _baseFrm.SetWindowMinimized(false, true);
            _baseFrm.PgScan.rbC.Checked = false;
            _baseFrm.PgOverview.cScanTypeDrop.Text = scanText;
            _baseFrm.PgScan.btnScanNow_BtnClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// The Overview page's update button, over the window brought forward.
        /// </summary>
        private void OnUpdateClick(object sender, EventArgs e)
        {
            _baseFrm.SetWindowMinimized(false, true);
            _baseFrm.PgOverview.btnUpdate_BtnClick(sender, e);
        }

        /// <summary>
        /// Turns active protection over with the Overview page's status link; the window comes
        /// forward only for the trial-expired window.
        /// </summary>
        private void OnProtectionClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
                _baseFrm.SetWindowMinimized(false, true);
            _baseFrm.PgOverview.OnApStatusClick(sender, e);
        }
    }
}
