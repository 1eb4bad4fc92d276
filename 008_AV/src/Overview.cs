/*
 * Shows the protection status (subscription expiry, last and next scan, active protection,
 * definition update state and total threats found) and launches scans, the update popup and the
 * settings popup. The constructor loads localized label text and applies skin colors, and
 * UpdateGui later refreshes every status label from Global settings, ScheduledTasks and the scan
 * history, ending with SetDefinitionsStatusImage. The scan-type drop button and its context menu
 * are linked only through the menu items' Tag strings "quick", "deep" and "custom":
 * PickScanTypeText maps displayed text back to a tag, and _itemText keeps that tag for
 * btnScan_BtnClick. Most handlers call into BaseFrm, so it must be assigned before the user can
 * interact.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
  public partial class Overview : UserControl
  {
    public delegate void PageShown();

    public enum enmScreenCaptureMode : int
    {
      Screen,
      Window
    }

    public Overview()
    {
      InitializeComponent();

      // Unregistered users get either the expired or the will-expire text; registered users keep
      // the designer text, and SetRegistrationSkin hides these labels for them.
      if (Global.TrialExpired && !Global.IsRegistered)
      {
        lbSubscriptionWillExpire.Text = Strings.Overview_lbSubscriptionExpired;
      }
      else if (!Global.TrialExpired && !Global.IsRegistered)
      {
        lbSubscriptionWillExpire.Text = Strings.Overview_lbSubscriptionWillExpire;
      }

      lbYourAtRisk.Text = Strings.Overview_lbYourAtRisk;
      lbActiveProtection.Text = Strings.Active_protection + ":";
      lbProtectedYouFrom.Text = Strings.Overview_lbProtectedYouFrom;
      lbAV.Text = Setup.LabelSetup.LabelName;
      lbHelp.Text = Strings.btnHelp;
      // This text does not last, because every branch of SetDefinitionsStatusImage overwrites
      // lbNeedUpdate.Text when UpdateGui runs.
      lbNeedUpdate.Text = Strings.Overview_lbNextScheduled;
      lbLastScan.Text = Strings.Overviev_lbLastScan;
      btnScan.Text = Strings.Scan;

      // On an OS major version below 6 or an 800x600 primary screen, 40 pixels of right padding
      // move the right-aligned expiry labels leftward.
      if (Helper.Helper.OsVersion.Major < 6 || (Screen.PrimaryScreen.Bounds.Width == 800 && Screen.PrimaryScreen.Bounds.Height == 600))
      {
        lbSubscriptionWillExpire.Padding = new Padding(0, 0, 40, 0);
        lbExpDate.Padding = new Padding(0, 0, 40, 0);
      }

      cmiQuickScan.Text = Strings.Quick_scan;
      cmiDeepScan.Text = Strings.Deep_scan;
      cmiCustomScan.Text = Strings.Custom_scan;
      // The initial text equals cmiQuickScan.Text, so PickScanTypeText resolves it to "quick".
      cScanTypeDrop.Text = Strings.Quick_scan;
      
      SetSkin();
    }

    /// <summary>
    /// Paints every state of the drop button with one skin color and scales the menu by
    /// BaseForm.DpiRatio; with a ratio of 1.25 the menu becomes 150x87 and each item 150x27,
    /// because the cast to int truncates 87.5 and 27.5.
    /// </summary>
    private void SetSkin()
    {
      lbRisks.StateCommon.TextColor = Skin.LinksTextColor;
      cScanTypeDrop.OverrideDefault.Back.Color1 = cScanTypeDrop.OverrideDefault.Back.Color2 = cScanTypeDrop.OverrideDefault.Border.Color1 = cScanTypeDrop.OverrideDefault.Border.Color2 = cScanTypeDrop.StateCommon.Back.Color1 = cScanTypeDrop.StateCommon.Back.Color2 = cScanTypeDrop.StateCommon.Border.Color1 = cScanTypeDrop.StateCommon.Border.Color2 = cScanTypeDrop.StateTracking.Back.Color1 = cScanTypeDrop.StateTracking.Back.Color2 = cScanTypeDrop.StateTracking.Border.Color1 = cScanTypeDrop.StateTracking.Border.Color2 = Skin.ScanTypeDrop;
      contextAction.Size = new Size((int)(BaseForm.DpiRatio * 120), (int)(BaseForm.DpiRatio * 70));
      cmiQuickScan.Size = cmiDeepScan.Size = cmiCustomScan.Size = new Size((int)(BaseForm.DpiRatio * 120), (int)(BaseForm.DpiRatio * 22));

      lbSubscriptionWillExpire.StateCommon.TextColor = lbExpDate.StateCommon.TextColor = lbLastScan.StateCommon.TextColor = lbNextScheduled.StateCommon.TextColor = lbThreatDefinition.StateCommon.TextColor = lbProtectedYouFrom.StateCommon.TextColor = lbYourAtRisk.StateCommon.TextColor = lbNeedUpdate.StateCommon.TextColor = lbActiveProtection.StateCommon.TextColor = Skin.GlobalTextColor;
    }

    /// <summary>
    /// Runs the default constructor first, then adds navigation controls created elsewhere to this
    /// control's Controls collection, which in WinForms takes them out of their previous parent.
    /// lbScan is hidden while it sits on this page.
    /// </summary>
    public Overview(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
      : this()
    {
      Controls.Add(lbOverview);
      Controls.Add(lbScan);
      Controls.Add(lbManage);
      Controls.Add(lbTools);
      Controls.Add(lbVer);
      Controls.Add(lbDotCom);
      Controls.Add(lbSettings);
      Controls.Add(pbHelp);
      Controls.Add(pbSettings);
      Controls.Add(kbBorder1);
      Controls.Add(kbBorder2);
      lbScan.Visible = false;
    }

    /// <summary>
    /// Only the owning form sets this; the getter is private to this control.
    /// </summary>
    public BaseForm BaseFrm { private get; set; }


    #region Drag & Close Me

    private void btnCloseX_BtnClick(object sender, EventArgs e)
    {
      BaseFrm.CloseXClick();
    }

    private void btnMin_BtnClick(object sender, EventArgs e)
    {
      BaseFrm.MinimazeForm();
    }

    #endregion

    /// <summary>
    /// An exception from ScheduledTasks leaves the date at MinValue. That value, and MaxValue too,
    /// fall to the "Never" text.
    /// </summary>
    private void DisplayNextScheduleScan()
    {
      DateTime dtNextScan = DateTime.MinValue;
      try
      {
        dtNextScan = ScheduledTasks.NextScanSchedule();
      }
      catch
      {
      }
      if (dtNextScan > DateTime.MinValue && dtNextScan < DateTime.MaxValue)
        lbNextScheduled.Text = string.Format("{0} {1}", Strings.Overview_lbNextScheduled, dtNextScan.ToShortDateString());
      else
        lbNextScheduled.Text = string.Format("{0} {1}", Strings.Overview_lbNextScheduled, Strings.Never);
    }

    /// <summary>
    /// An expired trial without registration shows the expired screen, and a running scan makes the
    /// click do nothing. Otherwise the main form is dimmed around the modal settings popup;
    /// ShowDialog blocks, so UnDimAll runs only after the popup closes.
    /// </summary>
    private void btnRisk_BtnClick(object sender, EventArgs e)
    {
      if (!Global.IsRegistered && Global.TrialExpired)
      {
        BaseFrm.ShowTrialExpired();
        return;
      }
      if (Global.Proxy.AvState == AvState.ScanStarted)
      {
        return;
      }

      BaseFrm.DimAll();

      popSettings popup = new popSettings(this, BaseFrm);
      popup.ShowDialog();

      BaseFrm.UnDimAll();
    }

    /// <summary>
    /// SetTextcScanType refreshes _itemText from the current drop text first. A custom scan only
    /// opens the Scan page, while any other type reuses the scan page's handler, passing e as its
    /// sender.
    /// </summary>
    private void btnScan_BtnClick(object sender, EventArgs e)
    {
      SetTextcScanType();
      if ("custom".Equals(_itemText))
      {
        BaseFrm.ShowPage(Page.Scan);
        return;
      }
      BaseFrm.PgScan.btnScanNow_BtnClick(e, e);
    }

    internal void UpdateGui()
    {
      _apState = Global.Settings.ApEnabled;

      // Expiry is today plus (TrialWillLastDays minus TrialDays()) days; with 30 allowed and 12
      // used it shows today plus 18 days, and more days used than allowed gives a past date.
      lbExpDate.Text = DateTime.Now.Add(new TimeSpan(Global.TrialWillLastDays - Helper.Helper.TrialDays(), 0, 0, 0)).ToShortDateString();

      var lastScan = Global.Settings.LastScan;
      DisplayNextScheduleScan();

      SetTextcScanType();

      // A LastScan of DateTime.MinValue means no scan has been recorded, so the text shows
      // "Never".
      lbLastScan.Text = String.Format("{0} {1}", Strings.Overviev_lbLastScan, lastScan == DateTime.MinValue ? Strings.Never : lastScan.ToShortDateString());

      lbApStatus.Text = _apState ? Strings.Overview_UpdateGui_Enabled : Strings.Overview_UpdateGui_Disabled;
      // When no update date has been stored, today's date is shown instead.
      if (Global.Settings.UpdateDate != DateTime.MinValue)
        lbThreatDefinition.Text = String.Format("{0} {1}", Strings.Overview_lbThreatDefinition, Global.Settings.UpdateDate.ToShortDateString());
      else
        lbThreatDefinition.Text = String.Format("{0} {1}", Strings.Overview_lbThreatDefinition, DateTime.Today.ToShortDateString());
      
      // If the history cannot be read, lbRisks keeps its previous text. A total of exactly 1 picks
      // the singular string.
      AvSrvEngine.History history;
      try
      {
        history = new AvSrvEngine.History(Global.Settings.HistoryDirectory);
        lbRisks.Text = String.Format("{0} {1}", history.TotalThreatsFound, (history.TotalThreatsFound != 1 ? Strings.Overview_lbRisks : Strings.Overview_lbRisk));
      }
      catch
      {
      }

      // The cached _apState picks a consistent set of button images, heading text, heartbeat image
      // and status color.
      if (!_apState)
      {
        btnRisk.Image = Resources.btnRisk;
        btnRisk.ImageNormal = Resources.btnRisk;
        btnRisk.ImagePressed = Resources.btnRisk_pressed;
        btnRisk.ImageTracking = Resources.btnRisk_hover;
        lbYourAtRisk.Text = Strings.Overview_lbYourAtRisk;
        lbYourAtRisk.StateCommon.TextColor = Skin.GlobalTextColor;
        pbHeartBeat.Image = Resources.h_disabled;
        lbApStatus.StateCommon.TextColor = Skin.ApDisabled;
      }
      else
      {
        btnRisk.Image = Resources.btnOK;
        btnRisk.ImageNormal = Resources.btnOK;
        btnRisk.ImagePressed = Resources.btnOK_pressed;
        btnRisk.ImageTracking = Resources.btnOK_hover;
        lbYourAtRisk.Text = Strings.YOU_ARE_PROTECTED;
        lbYourAtRisk.StateCommon.TextColor = Skin.GlobalTextColor;
        pbHeartBeat.Image = Resources.h_enabled;
        lbApStatus.StateCommon.TextColor = Skin.ApEnabled;
      }

      SetDefinitionsStatusImage();
    }

    /// <summary>
    /// The tag of the current scan type; it is null when the drop text matches no menu item.
    /// </summary>
    private string _itemText;

    private bool _apState;

    /// <summary>
    /// Resolves the tag and rewrites the drop text with the localized string for it. Unknown text
    /// leaves the drop text unchanged and _itemText null.
    /// </summary>
    private void SetTextcScanType()
    {
      _itemText = PickScanTypeText(cScanTypeDrop.Text);
      switch (_itemText)
      {
        case "quick":
          cScanTypeDrop.Text = Strings.Quick_scan;
          return;
        case "deep":
          cScanTypeDrop.Text = Strings.Deep_scan;
          return;
        case "custom":
          cScanTypeDrop.Text = Strings.Custom_scan;
          return;
      }
    }

    /// <summary>
    /// Error and UpdateAvailable share the attention images and differ only in the label text; any
    /// other result shows the normal images and the up-to-date text.
    /// </summary>
    public void SetDefinitionsStatusImage()
    {
      var outCultureInfo = Helper.Helper.MyCultureInfo();
      if (Global.UpdateResult == UpdateResult.Error)
      {
        btnUpdate.Image = Resources.btnUpdate_attention;
        btnUpdate.ImageNormal = Resources.btnUpdate_attention;
        btnUpdate.ImagePressed = Resources.btnUpdate_attention_pressed;
        btnUpdate.ImageTracking = Resources.btnUpdate_attention_hover;
        lbNeedUpdate.Text = Strings.UNABLE_TO_CHECK;
        lbNeedUpdate.StateCommon.TextColor = Skin.GlobalTextColor;
      }
      else if (Global.UpdateResult == UpdateResult.UpdateAvailable)
      {
        btnUpdate.Image = Resources.btnUpdate_attention;
        btnUpdate.ImageNormal = Resources.btnUpdate_attention;
        btnUpdate.ImagePressed = Resources.btnUpdate_attention_pressed;
        btnUpdate.ImageTracking = Resources.btnUpdate_attention_hover;
        lbNeedUpdate.Text = Strings.Overview_lbNeedUpdate;
        lbNeedUpdate.StateCommon.TextColor = Skin.GlobalTextColor;
      }
      else
      {
        btnUpdate.Image = Resources.btnUpdate;
        btnUpdate.ImageNormal = Resources.btnUpdate;
        btnUpdate.ImagePressed = Resources.btnUpdate_pressed;
        btnUpdate.ImageTracking = Resources.btnUpdate_hover;
        lbNeedUpdate.Text = Strings.Overview_SetDefinitionsStatusImage_UP_TO_DATE;
        lbNeedUpdate.StateCommon.TextColor = Skin.GlobalTextColor;
      }
    }

    /// <summary>
    /// Applies the same trial and scan guards as btnRisk_BtnClick. The popup is positioned manually
    /// so that Window.CenterToForm can center it on the main form before the modal call.
    /// </summary>
    internal void btnUpdate_BtnClick(object sender, EventArgs e)
    {
      if (!Global.IsRegistered && Global.TrialExpired)
      {
        BaseFrm.ShowTrialExpired();
        return;
      }
      if (Global.Proxy.AvState == AvState.ScanStarted)
      {
        return;
      }

      BaseFrm.DimAll();

      var popup = new PopUpdate(false, BaseFrm) { StartPosition = FormStartPosition.Manual };
      Window.CenterToForm(popup, BaseFrm);
      popup.ShowDialog();

      BaseFrm.UnDimAll();
    }

    /// <summary>
    /// Passes a mouse-down on this control's background to BaseFrm.MoveMouse, the drag handling for
    /// the main form.
    /// </summary>
    private void Overview_MouseDown(object sender, MouseEventArgs e)
    {
      BaseFrm.MoveMouse(e);
    }

    public Point CursorPosition { get; protected set; }

    /// <summary>
    /// The text link opens the Global.Support address, while the picture next to it opens the
    /// overlay help instead.
    /// </summary>
    private void lbHelp_Click(object sender, EventArgs e)
    {
      Helper.Helper.GotoWeb(Global.Support);
    }

    private void pbHelp_Click(object sender, EventArgs e)
    {
      BaseFrm.OpenTransparentHelp(this);
    }

    [DllImport("user32.dll")]
    private static extern IntPtr GetForegroundWindow();

    [StructLayout(LayoutKind.Sequential)]
    private struct Rect
    {
      public int Left;

      public int Top;

      public int Right;

      public int Bottom;
    }

    [DllImport("user32.dll")]
    private static extern IntPtr GetWindowRect(IntPtr hWnd, ref Rect rect);

    /// <summary>
    /// Once the product is registered, both expiry labels are hidden.
    /// </summary>
    public void SetRegistrationSkin()
    {      
      lbExpDate.Visible = lbSubscriptionWillExpire.Visible = !Global.IsRegistered;
    }

    /// <summary>
    /// rbC is cleared first so that picking quick or deep after custom does not leave the scan page
    /// in custom mode. The sender is cast to a menu item, since only the three menu items use this
    /// handler.
    /// </summary>
    private void SetScanType_Click(object sender, EventArgs e)
    {
      BaseFrm.PgScan.rbC.Checked = false;
      cScanTypeDrop.Text = (sender as ToolStripMenuItem).Text;
      var item = PickScanTypeText(cScanTypeDrop.Text);
      if ("custom".Equals(item))
      {
        BaseFrm.PgScan.rbC.Checked = true;
        BaseFrm.ShowPage(Page.Scan);
      }
    }

    /// <summary>
    /// Searches the menu items in order for an exact Text match and returns the first match's Tag
    /// as a string, or null when nothing matches. Every item must be a ToolStripMenuItem with a
    /// non-null Tag, as the three designer items are.
    /// </summary>
    internal string PickScanTypeText(string text)
    {
      for (var i = 0; i < contextAction.Items.Count; i++)
      {
        var item = contextAction.Items[i];
        if ((item as ToolStripMenuItem).Text == text)
        {
          return item.Tag.ToString();
        }
      }
      return null;
    }

    /// <summary>
    /// Under the same guards as the other buttons, this flips ApEnabled and sends the new value to
    /// the service proxy and the tray icon. It then shows a tray message and calls UpdateGui to
    /// repaint the status labels.
    /// </summary>
    internal void OnApStatusClick(object sender, EventArgs e)
    {
      if (!Global.IsRegistered && Global.TrialExpired)
      {
        BaseFrm.ShowTrialExpired();
        return;
      }
      if (Global.Proxy.AvState == AvState.ScanStarted)
      {
        return;
      }

      Global.Settings.ApEnabled = !Global.Settings.ApEnabled;

      Global.Proxy.SetApEnable(Global.Settings.ApEnabled);
      BaseFrm.TrayIcon.SetApEnabled(Global.Settings.ApEnabled);
      BaseFrm.TrayIcon.ChangeIcon(Global.Settings.ApEnabled);

      BaseFrm.TrayIcon.ShowMessage(Global.Settings.ApEnabled ? Strings.TxtActiveProtectionIsEnabled : Strings.TxtActiveProtectionIsDisabled);

      UpdateGui();
    }
  }
}
