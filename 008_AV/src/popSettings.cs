/*
 * Shows and edits the program's options in a borderless dialog with two overlaid panels, General
 * and Scan options, and writes them to Global.Settings. ShowCurrentSettings copies Global.Settings
 * into the controls while _loadingOptions is set. User edits then reach OnSettingChanged or
 * OnExcludeUsbChanged, which refresh the dependent enabled states and ask ValidateApply whether
 * any control differs from the stored settings, enabling both Apply buttons if so. Apply and OK
 * call Save, which writes the values between BeginUpdate and EndUpdate, passes the settings path
 * to Global.Proxy and refreshes two BaseFrm pages. The drop buttons hold their choice as display
 * text, and the Pick methods translate that text to and from the string Tags on the menu items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;
using AV.Translation;

namespace AV
{
    public partial class popSettings : Form
    {
        /// <summary>
        /// Owner form, used for the scanning state, the tray icon, restarts and page refreshes. It
        /// must be non-null, because the constructor dereferences it through AlreadyScanningState.
        /// </summary>
        public BaseForm BaseFrm { get; private set; }
        /// <summary>
        /// While true, OnSettingChanged returns at once, so controls filled by code do not count as
        /// user edits.
        /// </summary>
        private bool _loadingOptions;

        private readonly RadioGroup _groupExtensions = new RadioGroup();
        /// <summary>
        /// Working copy of the extension list. It is edited through popExtensions and written back
        /// to Global.Settings only by Save, and only when the extension-list option is selected.
        /// </summary>
        private Extensions _extensions = Global.Settings.Extensions;

        /// <summary>
        /// ctrl is the page the dialog was opened from and only picks the first visible panel. Both
        /// panels share location (0,0) and size 750x550, so BringToFront alone decides which one
        /// shows.
        /// </summary>
        public popSettings(UserControl ctrl, BaseForm baseFrm)
        {
            BaseFrm = baseFrm;

            // Must run first, because every statement below touches designer-created controls.
            InitializeComponent();

            
            if (ctrl != null)
            {
                // Opening from a scan page or the schedule page shows Scan options first.
                if (ctrl is AV.Scan || ctrl is ManageScheduleScans)
                {
                    tabScanOptions.BringToFront();
                }
                else if (ctrl is Overview)
                {
                    // Opening from Overview also shows Scan options first. Any other page, or a
                    // null ctrl, shows General.
                    tabScanOptions.BringToFront();
                }
                else
                {
                    tabGeneral.BringToFront();
                }
            }
            else
            {
                tabGeneral.BringToFront();
            }

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // The General, Scan options and Extra panels each carry their own copy of the tab and
            // footer buttons, so each caption is assigned to all copies at once.
            btnGeneral.Text = btnGeneralEP.Text = btnGeneralSO.Text = Translation.Strings.btnGeneral; 
            btnScanOptions.Text = btnScanOptionsEP.Text = btnScanOptionsSO.Text = Translation.Strings.Scan_options; 
            btnRestoreDefaults.Text = btnRestoreDefaults.Text = btnRestoreDefaults.Text = btnDefaultsSO.Text = btnRestoreDefaults.Text = Translation.Strings.btnRestoreDefaults; 
            btnOK.Text = btnOKEP.Text = btnOKSO.Text = Translation.Strings.OK;
            btnCancel.Text = btnCancelEP.Text = btnCancelSO.Text = Translation.Strings.Cancel; 
            btnApply.Text = btnApplyEP.Text = btnApplySO.Text = Translation.Strings.btnApply; 
            btnHelp.Text = btnHelpEP.Text = btnHelpSO.Text = Translation.Strings.btnHelp; 

            btnExtensions.Text = Translation
                .Strings.btnExtensions;
            btnAdvanced.Text = Translation.Strings.btnAdvanced; 
            lbThreatDefinition.Text = Translation.Strings.Settings_lbThreatDefinition; 
            // Prefixes the product name from LabelSetup to the translated sentence.
            lbWillCheck.Text = string.Format("{0} {1}", LabelSetup.LabelName,
                Translation.Strings.Settings_lbWillCheck); 
            // The translated text has a {0} placeholder that receives the product name, in the
            // same way as the designer's default text.
            lbAlwaysCheck.Text = string.Format(Translation.Strings.Settings_lbAlwaysCheck, LabelSetup.LabelName); 

            // Joins five parts with single spaces and inserts a line break between the first
            // sentence and the product-name sentence.
            lbFromHere.Text = string.Format("{0} {1} {2} {3} {4}",
                Translation.Strings.popSettings_popSettings_From_here__you_can_adjust_various_settings, Environment.NewLine,
                Translation.Strings.popSettings_popSettings_how, LabelSetup.LabelName, Translation.Strings.popSettings_popSettings_connects_to_the_internet_and_updates_itself);

            lbSelectLanguage.Text = Translation.Strings
                .popSettings_popSettings_Select_the_preferred_language_; 
            dropBtnLanguage.Text = Translation
                .Strings.popSettings_popSettings_Language; 

            lbAllFiles.Text = Translation.Strings.TxtAllFiles; 
            lbUseExtensionList.Text = Translation.Strings
                .TxtUseExtensionList; 

            lbSelection.Text = Translation
                .Strings.SettingsSO_lbSelection; 
            lbExclude.Text = Translation.Strings
                .SettingsSO_lbExclude; 
            lbScanUSB.Text = Translation
                .Strings.SettingsSO_lbScanUSB; 

            lbEnableAP.Text = Translation.Strings.Enable_active_protection; 
            lbActionOnDetection.Text = Translation.Strings
                .popSettings_popSettings_Action_on_detection_; 
            lbActionAutomatic.Text = Translation.Strings
                .popSettings_popSettings_Automatically__take_action; 
            lbActionToTake.Text = Translation.Strings.Action_To_Take + ":"; 
           

            // These entries stay visible but cannot be picked on systems that Helper reports as XP
            // or as older than Windows 7.
            if (Helper.Helper.IsXp) japaneseToolStripMenuItem.Enabled = false;
            if (Helper.Helper.BellowSeven) langSerbian.Enabled = langSerbianCyrilic.Enabled = false;
            // Picking a different language makes Save restart BaseFrm, so the language button is
            // locked while a scan is running.
            dropBtnLanguage.Enabled = !BaseFrm.AlreadyScanningState();
            // Loads the stored values before the extension radio buttons are grouped.
            ShowCurrentSettings();

            _groupExtensions.AddRange(cbScanAllFiles, cbUseExtensionList);

            lbScanArchives.Text = Translation.Strings.SettingsSO_lbScanArchives; 
            lbBlockEncrypted.Text = Translation.Strings.TxtBlockEncryptedFiles;
            lbScanEmails.Text = Translation.Strings.TxtScanEmails;
            lbInstallerPackages.Text = Translation.Strings.TxtScanInstallerPackages;
            lbBlockBrokenExecutable.Text = Translation.Strings.TxtBlockBrokenExecutables;
            lbEnablePhishing.Text = Translation.Strings.TxtEnablePhising;
            lbScanPdf.Text = Translation.Strings.TxtScanPdfFiles;
            lbScanHtml.Text = Translation.Strings.TxtScanHtmlFiles;
            lbScanSwf.Text = Translation.Strings.TxtScanSwfFiles;
            lbEnableAlgorithm.Text = Translation.Strings.TxtEnableAlgoritmicDetection;
            lbBlockMacros.Text = Translation.Strings.TxtBlockMacros;

            lbSmartScan.Text = AV.Translation.Strings.TxtSmartScanAlgorithm;

            // Runs last, so the DPI-scaled positions and the skin text colour override the
            // designer values.
            SetSkin();
        }

        /// <summary>
        /// Scales fixed 96-DPI positions and sizes by BaseForm.DpiRatio and applies
        /// Skin.GlobalTextColor to the labels. The int casts truncate, so with a ratio of 1.25 an
        /// offset of 102 becomes 127.
        /// </summary>
        private void SetSkin()
        {
            cbUseExtensionList.Location = new Point((int)(BaseForm.DpiRatio * 69), (int)(BaseForm.DpiRatio * 159));
            cbUseExtensionList.Size = new Size((int) (BaseForm.DpiRatio*21), (int) (BaseForm.DpiRatio*15));

            PinCheckBox(cbEnableAP, 45, 102);
            fpEnableApOptions.Location = new Point((int)(BaseForm.DpiRatio * 66), (int)(BaseForm.DpiRatio * 123));
            fpEnableApOptions.Size = new Size((int)(BaseForm.DpiRatio * 672), (int)(BaseForm.DpiRatio * 32));

            PinCheckBox(cbActionAutomatic, 46, 199);
            PinCheckBox(cbScanUSB, 71, 251);
            PinCheckBox(cbExcludeRemovableMedia, 46, 227);

            ckbNewerDefinition.Location = new Point((int)(BaseForm.DpiRatio * 42), (int)(BaseForm.DpiRatio * 275));
            ckbNewerDefinition.Size = new Size((int) (BaseForm.DpiRatio*21), (int) (BaseForm.DpiRatio*15));

            // Turns off AutoSize so the scaled Size set above is kept rather than recomputed from
            // content.
            cbUseExtensionList.AutoSize = cbScanAllFiles.AutoSize = cbEnableAP.AutoSize = ckbNewerDefinition.AutoSize =
        false;

            // Menu strips are sized by hand because the designer sets AutoSize to false on them.
            contextAction.Size = new Size((int)(BaseForm.DpiRatio * 169), (int)(BaseForm.DpiRatio * 94));
            cmiRecommended.Size = cmiQuarantine.Size = cmiDelete.Size = cmiIgnore.Size = new Size((int)(BaseForm.DpiRatio * 169), (int)(BaseForm.DpiRatio * 22));

            contextUpdates.Size = new Size((int)(BaseForm.DpiRatio * 155), (int)(BaseForm.DpiRatio * 180));
            toolStripMenuItem15min.Size = toolStripMenuItem30min.Size = toolStripMenuItemHourly.Size = toolStripMenuItem3hours
                .Size = toolStripMenuItem6hours.Size = toolStripMenuItemDaily.Size = toolStripMenuItemManually.Size = new Size((int)(BaseForm.DpiRatio * 155), (int)(BaseForm.DpiRatio * 22));

            contextLanguage.Size = new Size((int)(BaseForm.DpiRatio * 155), (int)(BaseForm.DpiRatio * 246));
            langEnglish.Size = langGerman.Size = langSpanish.Size = langFrench.Size = langDutch.Size = langPortuguese.Size =
                langRussian.Size = langDanish.Size = langSerbianCyrilic.Size = langSerbian.Size = japaneseToolStripMenuItem.Size = new Size((int)(BaseForm.DpiRatio * 155), (int)(BaseForm.DpiRatio * 22));

            PinCheckBox(cbArchive, 46, 302);
            PinCheckBox(cbBlockEncryptedFiles, 46, 331);
            PinCheckBox(cbScanEmails, 46, 360);
            PinCheckBox(cbScanOle2, 46, 389);
            PinCheckBox(cbBlockBroken, 46, 418);
            PinCheckBox(cbEnablePhishing, 46, 447);

            PinCheckBox(cbScanPdf, 388, 302);
            PinCheckBox(cbScanHtml, 388, 331);
            PinCheckBox(cbScanSwf, 388, 360);
            PinCheckBox(cbEnableAlgorithm, 388, 389);
            PinCheckBox(cbBlockMacros, 388, 418);
            PinCheckBox(cbSmartScan, 388, 447);

            lbQuarantine.StateCommon.TextColor = lbEnableAlgorithm.StateCommon.TextColor =
                lbScanEmails.StateCommon.TextColor = lbBlockMacros.StateCommon.TextColor =
                    lbScanSwf.StateCommon.TextColor = lbEnablePhishing.StateCommon.TextColor =
                        lbBlockBrokenExecutable.StateCommon.TextColor =
                            lbScanHtml.StateCommon.TextColor = lbInstallerPackages.StateCommon.TextColor =
                                lbScanPdf.StateCommon.TextColor = lbBlockEncrypted.StateCommon.TextColor =
                                    lbActionToTake.StateCommon.TextColor = lbActionAutomatic.StateCommon.TextColor =
                                        lbEnableAP.StateCommon.TextColor = lbActionOnDetection.StateCommon.TextColor =
                                            lbScanUSB.StateCommon.TextColor = lbExclude.StateCommon.TextColor =
                                                lbUseExtensionList.StateCommon.TextColor =
                                                    lbAllFiles.StateCommon.TextColor =
                                                        lbScanArchives.StateCommon.TextColor =
                                                            lbSelection.StateCommon.TextColor =
                                                                lbSelectLanguage.StateCommon.TextColor =
                                                                    lbFromHere.StateCommon.TextColor =
                                                                        lbAlwaysCheck.StateCommon.TextColor =
                                                                            ckbNewerDefinition.StateCommon.ShortText.Color1 =
                                                                                lbWillCheck.StateCommon.TextColor =
                                                                                    lbThreatDefinition
                                                                                        .StateCommon.TextColor =
                                                                                        lbSmartScan
                                                                                        .StateCommon.TextColor
                                                                                            = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Places a checkbox at design coordinates (x, y) scaled by DpiRatio and gives it the
        /// scaled 21x15 glyph size. At a ratio of 1.25, PinCheckBox(cbEnableAP, 45, 102) gives
        /// location (56, 127) and size (26, 18).
        /// </summary>
        private void PinCheckBox(KryptonCheckBox checkBox, int x, int y)
        {
            checkBox.Location = new Point((int)(BaseForm.DpiRatio * x), (int)(BaseForm.DpiRatio * y));
            checkBox.Size = new Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
        }

        /// <summary>
        /// Copies Global.Settings into every control and leaves both Apply buttons disabled. It is
        /// called from the constructor and on every tab switch, so switching tabs discards unsaved
        /// edits.
        /// </summary>
        private void ShowCurrentSettings()
        {
            // Registers this dialog as the open one. btnCloseX_BtnClick clears it again.
            BaseFrm.CurrentSettingsDialog = this;
            _loadingOptions = true;

            int interval = Global.Settings.DefinitionsUpdateInterval;
            // -1 is the Manually tag. Any other value is looked up among the update-menu Tags, so
            // 180 shows the text of the item tagged "180".
            var text = Global.Settings.DefinitionsUpdateInterval == -1 ? Translation.Strings.Manually : PickIntervalText(interval);
            // A stored interval with no menu item, such as 45, is shown as the bare number "45".
            dropBtnUpdates.Text = text == null ? interval.ToString() : text;
            dropBtnLanguage.Text = PickLanguage(Helper.Helper.MyCultureInfo());

            ckbNewerDefinition.Checked = Global.Settings.CheckForUpdatesOnServiceStart;
            cbEnableAP.Checked = Global.Settings.ApEnabled;

            // The two file-selection radios are usable only while active protection is on.
            cbScanAllFiles.Enabled = cbEnableAP.Checked;
            cbUseExtensionList.Enabled = cbEnableAP.Checked;

            cbScanAllFiles.Checked = Global.Settings.ScanAllFiles;
            cbUseExtensionList.Checked = !Global.Settings.ScanAllFiles;

            btnExtensions.Enabled = cbUseExtensionList.Checked;

            cbActionAutomatic.Checked = Global.Settings.AutomaticAction;

            cActionDrop.Enabled = cbActionAutomatic.Checked;
            // With automatic action off, the drop button always shows the None text, whatever
            // CleanAction is stored.
            cActionDrop.Text = cbActionAutomatic.Checked
                ? ScanFinished.GetActionText(Global.Settings.CleanAction)
                : ScanFinished.GetActionText(CleanAction.None);

            // The stored option is phrased positively (scan removable drives), while the checkbox
            // is phrased negatively (exclude), so the value is inverted both here and in Save.
            cbExcludeRemovableMedia.Checked = !Global.Settings.ScanRemovableDrives;
            cbScanUSB.Enabled = !cbExcludeRemovableMedia.Checked;
            cbScanUSB.Checked = Global.Settings.ScanUsbOnInsertation;


            cbArchive.Checked = Global.Settings.ScanArchive;
            cbBlockEncryptedFiles.Checked = Global.Settings.BlockEncryptedFiles;
            cbScanEmails.Checked = Global.Settings.ScanMail;
            cbScanOle2.Checked = Global.Settings.ScanOle2Containers;
            cbBlockBroken.Checked = Global.Settings.BlockBrokenExecutables;
            cbEnablePhishing.Checked = Global.Settings.EnablePhishing;
            cbScanPdf.Checked = Global.Settings.ScanPdf;
            cbScanHtml.Checked = Global.Settings.ScanHtml;
            cbScanSwf.Checked = Global.Settings.ScanSwf;
            cbEnableAlgorithm.Checked = Global.Settings.EnableAlgorithm;
            cbBlockMacros.Checked = Global.Settings.BlockMacros;
            cbSmartScan.Checked = Global.Settings.SmartScan;

            // The exclude-media handler has no _loadingOptions guard and may already have enabled
            // Apply while the controls were being filled. These lines reset that.
            btnApply.Enabled = false;
            btnApplySO.Enabled = false;

            _loadingOptions = false;
        }

        /// <summary>
        /// Writes the control values to Global.Settings. When the product is unregistered and the
        /// trial has expired, it only shows the trial notice and writes nothing after BeginUpdate.
        /// </summary>
        private void Save()
        {
            Global.Settings.BeginUpdate();
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }

            // Turns the shown interval text back into its menu Tag. Text that matches no item is
            // stored as 3.
            var newInterval = PickIntervalTag(dropBtnUpdates.Text);
            
            Global.Settings.DefinitionsUpdateInterval = newInterval ?? 3;
            var langCode = Helper.Helper.MyCultureInfo();
            var selectedLang = PickLanguageText(dropBtnLanguage.Text);
            // The language is saved only when the shown text maps to a menu entry. A null code
            // leaves the saved language as it is.
            if (!string.IsNullOrEmpty(selectedLang)) Helper.Helper.SaveLang(selectedLang);

            Global.Settings.CheckForUpdatesOnServiceStart = ckbNewerDefinition.Checked;
            // The tray icon and balloon message change only when the protection state actually
            // flips.
            if (Global.Settings.ApEnabled != cbEnableAP.Checked)
            {
                Global.Settings.ApEnabled = cbEnableAP.Checked;
                BaseFrm.TrayIcon.ChangeIcon(Global.Settings.ApEnabled);
                BaseFrm.TrayIcon.ShowMessage(cbEnableAP.Checked
                                                 ? Translation.Strings.TxtActiveProtectionIsEnabled
                                                 : Translation.Strings.TxtActiveProtectionIsDisabled);
            }

            if (Global.Settings.ApEnabled)
                Global.Settings.ScanAllFiles = cbScanAllFiles.Checked;

            Global.Settings.ScanAllFiles = !cbUseExtensionList.Checked;

            // The edited list is stored only while the list option is selected. Otherwise the
            // stored extensions are kept.
            if (cbUseExtensionList.Checked)
                Global.Settings.Extensions = _extensions;

            Global.Settings.AutomaticAction = cbActionAutomatic.Checked;
   
            Global.Settings.ScanRemovableDrives = !cbExcludeRemovableMedia.Checked;

            // While removable drives are excluded, the stored on-insertion flag is left as it is
            // rather than taking the disabled checkbox's value.
            if (Global.Settings.ScanRemovableDrives)
                Global.Settings.ScanUsbOnInsertation = cbScanUSB.Checked;

            // The action code comes from the drop button's displayed text. It is stored only while
            // automatic action is on, so the None (Ignore) text shown otherwise is never saved.
            if (cbActionAutomatic.Checked) Global.Settings.CleanAction = ScanFinished.GetActionCode(cActionDrop.Text);

            // A language that differs from the current culture code restarts the owner form.
            if (!string.IsNullOrEmpty(selectedLang) && (langCode != selectedLang)) BaseFrm.Restart();



            Global.Settings.ScanArchive = cbArchive.Checked;
            Global.Settings.BlockEncryptedFiles = cbBlockEncryptedFiles.Checked;
            Global.Settings.ScanMail = cbScanEmails.Checked;
            Global.Settings.ScanOle2Containers = cbScanOle2.Checked;
            Global.Settings.BlockBrokenExecutables = cbBlockBroken.Checked;
            Global.Settings.EnablePhishing = cbEnablePhishing.Checked;
            Global.Settings.ScanPdf = cbScanPdf.Checked;
            Global.Settings.ScanHtml = cbScanHtml.Checked;
            Global.Settings.ScanSwf = cbScanSwf.Checked;
            Global.Settings.EnableAlgorithm = cbEnableAlgorithm.Checked;
            Global.Settings.BlockMacros = cbBlockMacros.Checked;
            Global.Settings.SmartScan = cbSmartScan.Checked;
            // Closes the update bracket opened at the top. The proxy and the pages are refreshed
            // only afterwards, so they read the finished settings.
            Global.Settings.EndUpdate();

            Global.Proxy.SetOptions(Global.Settings.Path);
            BaseFrm.PgOverview.UpdateGui();
            BaseFrm.PgManageUpdates.UpdateGui();
        }

        /// <summary>
        /// Returns true when any control differs from Global.Settings, and is used to enable Apply.
        /// Options whose controls are disabled are compared only when their controlling checkbox
        /// makes them active.
        /// </summary>
        private bool ValidateApply()
        {
            var prevLang = Helper.Helper.MyCultureInfo();
            var selectedLang = PickLanguageText(dropBtnLanguage.Text);
            // Text that matches no item counts as -1, the same value the Manually item carries.
            var newInterval = PickIntervalTag(dropBtnUpdates.Text) ?? -1;

            // PickLanguageText returns null for the untranslated default caption, and null differs
            // from any culture code, so that case counts as a change.
            var check = (prevLang != selectedLang);

            check |= (Global.Settings.CheckForUpdatesOnServiceStart != ckbNewerDefinition.Checked);

            check |= (Global.Settings.ApEnabled != cbEnableAP.Checked);

            check |= (Global.Settings.ScanArchive != cbArchive.Checked);
            check |= (Global.Settings.AutomaticAction != cbActionAutomatic.Checked);

            // The checkbox is inverted before the comparison because it means the opposite of
            // ScanRemovableDrives.
            check |= (Global.Settings.ScanRemovableDrives != !cbExcludeRemovableMedia.Checked);

            check |= (Global.Settings.DefinitionsUpdateInterval != newInterval);

            #region Scan options

            
            check |= (Global.Settings.ScanArchive != cbArchive.Checked);
            check |= (Global.Settings.BlockEncryptedFiles != cbBlockEncryptedFiles.Checked);
            check |= (Global.Settings.ScanMail != cbScanEmails.Checked);
            check |= (Global.Settings.ScanOle2Containers != cbScanOle2.Checked);
            check |= (Global.Settings.BlockBrokenExecutables != cbBlockBroken.Checked);
            check |= (Global.Settings.EnablePhishing != cbEnablePhishing.Checked);
            check |= (Global.Settings.ScanPdf != cbScanPdf.Checked);
            check |= (Global.Settings.ScanHtml != cbScanHtml.Checked);
            check |= (Global.Settings.ScanSwf != cbScanSwf.Checked);
            check |= (Global.Settings.EnableAlgorithm != cbEnableAlgorithm.Checked);
            check |= (Global.Settings.BlockMacros != cbBlockMacros.Checked);
            check |= (Global.Settings.SmartScan != cbSmartScan.Checked);

            if (cbEnableAP.Checked)
                check |= (Global.Settings.ScanAllFiles != cbScanAllFiles.Checked);

            if (!cbExcludeRemovableMedia.Checked)
                check |= (Global.Settings.ScanUsbOnInsertation != cbScanUSB.Checked);

            if (cbUseExtensionList.Checked)
                check |= !Global.Settings.Extensions.Equals(_extensions);

            if (cbActionAutomatic.Checked)
                check |= (Global.Settings.CleanAction != ScanFinished.GetActionCode(cActionDrop.Text));

            #endregion

            return check;
        }

        #region Listeners

        /// <summary>
        /// WinForms reads this property when the window handle is created, so the added style
        /// applies for the life of the window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var baseParams = base.CreateParams;
                // WS_EX_COMPOSITED: Windows paints this window and all its children bottom to top
                // in one double-buffered pass.
                baseParams.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return baseParams;
            }
        }

        /// <summary>
        /// Closes the dialog and clears the registration made in ShowCurrentSettings.
        /// </summary>
        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            Close();
            BaseFrm.CurrentSettingsDialog = null;
        }

        /// <summary>
        /// Shows General again and re-reads whether a scan is running, because a scan may have
        /// started since the dialog opened.
        /// </summary>
        private void btnGeneral_BtnClick(object sender, EventArgs e)
        {
            tabGeneral.BringToFront();
            dropBtnLanguage.Enabled = !BaseFrm.AlreadyScanningState();
            ShowCurrentSettings();
        }
        
        /// <summary>
        /// Reloads the stored values too, so edits made on the other panel and not applied are
        /// dropped.
        /// </summary>
        private void btnScanOptions_BtnClick(object sender, EventArgs e)
        {
            tabScanOptions.BringToFront();
            ShowCurrentSettings();
        }

        private void btnHelp_BtnClick(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        private void btnCancel_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves only when there are pending changes. btnApply and btnApplySO are always enabled
        /// together, so checking one of them is enough.
        /// </summary>
        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            if (btnApply.Enabled) Save();
            Close();
        }

        /// <summary>
        /// Maps a displayed update text to its numeric Tag. For example, the text of the item
        /// tagged "720" gives 720, and a text that matches no item gives null. Every item is
        /// assumed to be a ToolStripMenuItem with a numeric string Tag.
        /// </summary>
        private int? PickIntervalTag(string text)
        {
            for (int i = 0; i < contextUpdates.Items.Count; i++)
            {
                var item = contextUpdates.Items[i];

                if ((item as ToolStripMenuItem).Text == text)
                    return Convert.ToInt32(item.Tag);
            }
            return null;
        }

        /// <summary>
        /// Reverse of PickIntervalTag. It returns the text of the first item whose Tag equals
        /// interval, or null when none does.
        /// </summary>
        private string PickIntervalText(int interval)
        {
            for (int i = 0; i < contextUpdates.Items.Count; i++)
            {
                var item = contextUpdates.Items[i];

                if (Convert.ToInt32(item.Tag) == interval)
                    return (item as ToolStripMenuItem).Text;
            }
            return null;
        }


        /// <summary>
        /// Maps a displayed language name to its culture code. For example, "German" gives "de" and
        /// "Serbian(Cyrilic)" gives "sr-Cyrl-RS". A text matching no entry gives null.
        /// </summary>
        public string PickLanguageText(string text)
        {
            for (int i = 0; i < contextLanguage.Items.Count; i++)
            {
                var item = contextLanguage.Items[i];

                if ((item as ToolStripMenuItem).Text == text)
                    return item.Tag.ToString();
            }
            return null;
        }

        /// <summary>
        /// Maps a culture code to its display name using an exact string comparison with the Tag,
        /// so "en-US" finds nothing and gives null.
        /// </summary>
        public string PickLanguage(string languageCode)
        {
            for (int i = 0; i < contextLanguage.Items.Count; i++)
            {
                var item = contextLanguage.Items[i];

                if (((string)(item as ToolStripMenuItem).Tag) == languageCode)
                    return item.Text;
            }
            return null;
        }

        /// <summary>
        /// Saves, then disables both Apply buttons, because the controls now match the stored
        /// settings.
        /// </summary>
        private void btnApply_BtnClick(object sender, EventArgs e)
        {
            Save();
            btnApply.Enabled = false;
            btnApplySO.Enabled = false;

        }

        /// <summary>
        /// Puts the AvOptions defaults into the controls without saving them. The language and the
        /// extension list are left unchanged. The action text is always reset to None (Ignore).
        /// </summary>
        private void btnRestoreDefaults_BtnClick(object sender, EventArgs e)
        {
            // Suppresses OnSettingChanged during the bulk assignments below. Apply is computed
            // once at the end.
            _loadingOptions = true;
            
            AvOptions defaults = AvOptions.GetDefaults();

            ckbNewerDefinition.Checked = defaults.CheckForUpdatesOnServiceStart;

            cbEnableAP.Checked = defaults.ApEnabled;
            cbScanAllFiles.Checked = defaults.ScanAllFiles;

            cbExcludeRemovableMedia.Checked = !defaults.ScanRemovableDrives;
            // Follows the default exclude state directly, because the exclude handler runs on the
            // assignment above but is not relied on here.
            cbScanUSB.Enabled = defaults.ScanRemovableDrives;
            cbScanUSB.Checked = defaults.ScanUsbOnInsertation;

            cbActionAutomatic.Checked = defaults.AutomaticAction;
            cActionDrop.Text = ScanFinished.GetActionText(CleanAction.None);
            cActionDrop.Enabled = cbActionAutomatic.Checked;

            // Gives null, which leaves the button without text, if no menu item carries the
            // default interval as its Tag.
            dropBtnUpdates.Text = PickIntervalText(defaults.DefinitionsUpdateInterval);

            cbArchive.Checked = defaults.ScanArchive;
            cbBlockEncryptedFiles.Checked = defaults.BlockEncryptedFiles;
            cbScanEmails.Checked = defaults.ScanMail;
            cbScanOle2.Checked = defaults.ScanOle2Containers;
            cbBlockBroken.Checked = defaults.BlockBrokenExecutables;
            cbEnablePhishing.Checked = defaults.EnablePhishing;
            cbScanPdf.Checked = defaults.ScanPdf;
            cbScanHtml.Checked = defaults.ScanHtml;
            cbScanSwf.Checked = defaults.ScanSwf;
            cbEnableAlgorithm.Checked = defaults.EnableAlgorithm;
            cbBlockMacros.Checked = defaults.BlockMacros;
            cbSmartScan.Checked = defaults.SmartScan;



            _loadingOptions = false;
            // Apply is enabled only if the defaults differ from what is currently stored.
            btnApplySO.Enabled = btnApply.Enabled = ValidateApply();
        }

        /// <summary>
        /// Setting Text fires the drop button's TextChanged event, which the designer wires to
        /// OnSettingChanged. The same applies to the language and action handlers below.
        /// </summary>
        private void SetUpdatesText(object sender, EventArgs e)
        {
            dropBtnUpdates.Text = (sender as ToolStripMenuItem).Text;
        }

        private void SetLanguage_Click(object sender, EventArgs e)
        {
            dropBtnLanguage.Text = (sender as ToolStripMenuItem).Text;
        }

        private void SetAction_Click(object sender, EventArgs e)
        {
            cActionDrop.Text = (sender as ToolStripMenuItem).Text;
        }

        /// <summary>
        /// The dialog edits a copy held by this form. Cancelling it leaves _extensions unchanged,
        /// and accepting it replaces the copy and re-evaluates Apply.
        /// </summary>
        private void btnExtensions_BtnClick(object sender, EventArgs e)
        {
            var extensionsDialog = new popExtensions(_extensions);

            if (extensionsDialog.ShowDialog() == DialogResult.OK)
            {
                _extensions = extensionsDialog.Extensions;
                btnApplySO.Enabled = btnApply.Enabled = ValidateApply();
            }
        }

        /// <summary>
        /// Shared handler for the checkboxes and the drop buttons' text changes. It re-applies the
        /// enable rules and then recomputes Apply.
        /// </summary>
        private void OnSettingChanged(object sender, EventArgs e)
        {
            if (_loadingOptions) return;

            cbScanAllFiles.Enabled = cbEnableAP.Checked;
            cbUseExtensionList.Enabled = cbEnableAP.Checked;
            // The extension list can be opened only while both active protection and the list
            // option are on.
            btnExtensions.Enabled = cbUseExtensionList.Checked && cbEnableAP.Checked;

            // Turning automatic action off resets the shown action to the None text.
            if (!cbActionAutomatic.Checked)
                cActionDrop.Text = ScanFinished.GetActionText(CleanAction.None);
            cActionDrop.Enabled = cbActionAutomatic.Checked;
            btnApplySO.Enabled = btnApply.Enabled = ValidateApply();
        }

        /// <summary>
        /// Runs even while _loadingOptions is set. Excluding removable media also unchecks and
        /// locks on-insertion scanning.
        /// </summary>
        private void OnExcludeUsbChanged(object sender, EventArgs e)
        {
            if (cbExcludeRemovableMedia.Checked)
                cbScanUSB.Checked = false;
            cbScanUSB.Enabled = !cbExcludeRemovableMedia.Checked;
            btnApplySO.Enabled = btnApply.Enabled = ValidateApply();
        }

        /// <summary>
        /// Lets other code mirror an external protection toggle. The assignment raises
        /// CheckedChanged, so Apply is recomputed unless options are being loaded.
        /// </summary>
        public void UpdateApValue(bool isChecked)
        {
            cbEnableAP.Checked = isChecked;
        }


        #endregion
    }
}
