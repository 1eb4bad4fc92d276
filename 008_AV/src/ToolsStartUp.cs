/*
 * Lists the programs that start at logon and lets the user switch each one on or off. UpdateValues
 * first copies entries that MSConfig left in its own key back into the Run keys. It then rebuilds
 * _entries from the Run keys of both hives, the two Startup folders, the shortcuts this control
 * moved aside, and logon-triggered tasks, and AddItemsToList turns each entry into a checkbox row
 * whose Tag is the entry. On Apply, each row's checkbox is compared with its entry's Enabled flag.
 * Run values are rewritten with or without a leading colon, shortcuts are moved through
 * DisabledShortcuts, and task changes, plus any change that threw, go to text files for
 * TaskTool.exe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using AV.ListView;
using Helper;
using Setup;
using ComponentFactory.Krypton.Toolkit;
using AV.Translation;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;

namespace AV
{
    public class ToolsStartUp : UserControl
    {
        /// <summary>
        /// Path of the Run key below a hive's root. It is always opened through
        /// RegistryKey.OpenBaseKey with an explicit RegistryView, so the 32-bit and 64-bit copies
        /// are chosen by the view and not by the path.
        /// </summary>
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string RunKey32 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// These five labels are stored in StartupEntree.Location and are also the case labels in
        /// EnableEntry, DisableEntry and TranslateLocation. Changing one changes which branch an
        /// entry takes, and the folder labels are also saved into DisabledShortcuts.xml and read
        /// back from it.
        /// </summary>
        private const string HKCU = "Registry: Current User";
        private const string HKLM = "Registry: All Users";
        private const string StartupCurrentUser = "Startup Folder: Current User";
        private const string StartupAllUsers = "Startup Folder: All Users";
        private const string TaskScheduler = "Task Scheduler: Logon";
        /// <summary>
        /// MSConfig's key under HKLM, read by MoveFromMsConfig. Each subkey carries the values
        /// "key", "hkey", "item" and "command".
        /// </summary>
        private const string StoredKey = @"SOFTWARE\Microsoft\Shared Tools\MSConfig\startupreg";

        /// <summary>
        /// Collects records of the form "True/name;" or "False/name;" during one Apply. The final
        /// semicolon is cut off before the text is written to tasks.txt.
        /// </summary>
        private readonly StringBuilder _tasksToChange = new StringBuilder();
        /// <summary>
        /// One line per change that threw during Apply, in the form "FilePath*FileName*command". It
        /// is written to regitems.txt for the elevated tool.
        /// </summary>
        private readonly List<string> _registryValuesToChange = new List<string>();
        /// <summary>
        /// Loaded once when the control is built, so a corrupt XML file makes construction throw.
        /// It persists across scans and Apply clicks.
        /// </summary>
        private readonly DisabledShortcuts _disabledShortcuts = DisabledShortcuts.Load();
        /// <summary>
        /// Rebuilt by every UpdateValues. Position i here matches image i in imageList, because
        /// AddItemsToList adds exactly one image per entry in the same order.
        /// </summary>
        private readonly List<StartupEntree> _entries = new List<StartupEntree>();
        private GlacialList list;

        private System.ComponentModel.IContainer components;
        private AV.Buttons.CloseMin btnCloseX;
        private AV.Buttons.CloseMin btnMin;
        private KryptonWrapLabel lbSystemToolsLongText;
        private KryptonWrapLabel lbSystemTools;
        private KryptonWrapLabel lbPCExplorer;
        private KryptonWrapLabel lbClearSearch;
        private KryptonContextMenu kryptonContextMenu1;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItems kryptonContextMenuItems3;
        private KryptonContextMenuItem kryptonContextMenuItem3;
        private KryptonContextMenuItem kryptonContextMenuItem4;
        private KryptonContextMenuItem kryptonContextMenuItem5;
        private KryptonContextMenuItem kryptonContextMenuItem6;
        private KryptonContextMenuItem kryptonContextMenuItem7;
        private KryptonContextMenuItem kryptonContextMenuItem8;
        private KryptonContextMenuItem kryptonContextMenuItem9;
        private KryptonContextMenuItem kryptonContextMenuItem10;
        private AV.Buttons.TabSettings btnBack;
        private AV.Buttons.TabSettings bnScan;
        private AV.Buttons.TabSettings bnEnable;
        private PictureBox pictureBox1;
        private ImageList imageList;
        public KryptonWrapLabel lbHelp;
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        public PictureBox pbPhone;

        /// <summary>
        /// InitializeList must come after InitializeComponent, because the list takes imageList,
        /// which InitializeComponent creates. Column widths are scaled by the DPI ratio, so 200 at
        /// a ratio of 1.5 becomes 300. The checkboxes in column 0 carry each entry's enabled state,
        /// and Apply stays off until the first scan fills the list.
        /// </summary>
        public ToolsStartUp()
        {
            InitializeComponent();
            InitializeList();

            lbSystemTools.Text = Strings.Tools_lbSystemTools;
            lbSystemToolsLongText.Text = Strings.Tools_lbSystemToolsLongText;
            lbHelp.Text = Strings.btnHelp;

            lbPCExplorer.Text = Strings.Tools_Start_Up_manager;
            bnEnable.Text = Strings.btnApply;
            bnScan.Text = Strings.Scan;
            btnBack.Text = Strings.Back;
            lbClearSearch.Text = Strings.ToolsPCExplorer_InitializeComponent_Identify_specific;
            list.Columns.Add(Strings.ToolsPCExplorer_List_Item_name, (int)(200*BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsPCExplorer_List_Location, (int)(140 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(424 * BaseForm.DpiRatio));
            list.Columns[0].CheckBoxes = true;
            bnEnable.Enabled = false;
            SetSkin();
        }

        /// <summary>
        /// Overrides the label colours set in InitializeComponent with the current skin's colours.
        /// </summary>
        private void SetSkin()
        {
            lbSystemTools.StateCommon.TextColor = Skin.LinksTextColor;
            lbSystemToolsLongText.StateCommon.TextColor = lbHelp.StateCommon.TextColor = lbPCExplorer.StateCommon.TextColor = lbClearSearch.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Moves the shared header controls into this page. A WinForms control has one parent, so
        /// adding them here takes them off the page that held them before. The scan label is hidden
        /// on this page.
        /// </summary>
        public ToolsStartUp(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
            : this()
        {
            Controls.Add(lbOverview);
            Controls.Add(lbScan);
            Controls.Add(lbManage);
            Controls.Add(lbTools);
            Controls.Add(lbVer);
            Controls.Add(lbDotCom);
            Controls.Add(lbSettings);
            Controls.Add(pbSettings);
            Controls.Add(kbBorder1);
            Controls.Add(kbBorder2);
            lbScan.Visible = false;
        }

        /// <summary>
        /// Must be set before the close, minimise, back, drag or scan buttons are used, since their
        /// handlers call it without a null check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void ToolsStartUp_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Tools);
        }

        /// <summary>
        /// MoveFromMsConfig runs first so that its imported Run values are seen by the registry
        /// reads below. The image list is cleared together with _entries to keep image indices
        /// aligned with entry positions. The registry, folder, disabled-shortcut and task sources
        /// are read in that order, which is also the row order.
        /// </summary>
        public void UpdateValues()
        {
            MoveFromMsConfig();
            _entries.Clear();
            list.Items.Clear();
            imageList.Images.Clear();
            RegistryStartupEntries(HKCU);
            RegistryStartupEntries(HKLM);
            DisplayStartupShortcuts(StartupCurrentUser);
            DisplayStartupShortcuts(StartupAllUsers);
            DisplayDisabledShortcuts();
            DisplaySchedulerStartup();
            AddItemsToList();
            bnEnable.Enabled = true;
        }

        /// <summary>
        /// Adds one disabled row per shortcut held in DisabledShortcuts. FilePath is the original
        /// path, which is where EnableEntry restores the file to. The icon is taken from the stored
        /// copy, because the original path no longer holds the file.
        /// </summary>
        private void DisplayDisabledShortcuts()
        {
            foreach (DisabledShortcuts.Entry entry in _disabledShortcuts.Items)
            {
                var item = new StartupEntree(EntreeLocation.Folder);
                item.Enabled = false;
                item.FilePath = entry.OriginalPath;
                item.Description = Path.GetFileNameWithoutExtension(entry.OriginalPath);
                item.Location = entry.Location;
                item.FileName = Path.GetFileName(entry.OriginalPath);
                item.FileIcon = item.GetIconForShortcut(entry.StoredPath);
                _entries.Add(item);
            }
        }

        /// <summary>
        /// Copies each MSConfig startupreg entry into the Run key it names. The hive comes from
        /// "hkey", and the command is prefixed with ":", the same disabled form that DisableEntry
        /// writes: "C:\a.exe /s" becomes ":C:\a.exe /s". An unknown or unsupported hive throws,
        /// which ends the whole loop; the exception is logged. The MSConfig subkeys themselves are
        /// left in place.
        /// </summary>
        public static void MoveFromMsConfig()
        {
            try
            {
                using (RegistryKey regMsCofig = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StoredKey))
                {
                    if (regMsCofig == null)
                    {
                        return;
                    }
                    foreach (String keyPath in regMsCofig.GetSubKeyNames())
                    {
                        String key;
                        RegistryHive hive;
                        String item;
                        String value;
                        using (RegistryKey k = regMsCofig.OpenSubKey(keyPath))
                        {
                            key = Convert.ToString(k.GetValue("key"));
                            hive = ShortStringToHive(Convert.ToString(k.GetValue("hkey")));
                            item = Convert.ToString(k.GetValue("item"));
                            value = ":" + Convert.ToString(k.GetValue("command"));
                        }
                        // A value is written only when its Run key does not hold it yet, so an
                        // entry enabled again here stays enabled.
                        using (RegistryKey storedKey = CreateRegKey(hive, key))
                        {
                            if (storedKey.GetValue(item) == null)
                                storedKey.SetValue(item, value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine("239", ex.ToString(), true);
            }
        }

        /// <summary>
        /// Maps the five short hive names to RegistryHive values. Any other text, including a
        /// missing value, throws ArgumentException.
        /// </summary>
        public static RegistryHive ShortStringToHive(string hive)
        {
            switch (hive)
            {
                case "HKCU":
                    return RegistryHive.CurrentUser;
                case "HKLM":
                    return RegistryHive.LocalMachine;
                case "HKCR":
                    return RegistryHive.ClassesRoot;
                case "HKUS":
                    return RegistryHive.Users;
                case "HKCC":
                    return RegistryHive.CurrentConfig;
            }
            throw new ArgumentException("Invalid argument", "hive");
        }

        /// <summary>
        /// Opens the key for writing, creating it if it does not exist, and the caller must dispose
        /// it. Only CurrentUser and LocalMachine are accepted, so ClassesRoot, Users and
        /// CurrentConfig from ShortStringToHive throw here.
        /// </summary>
        public static RegistryKey CreateRegKey(RegistryHive hive, string key)
        {
            switch (hive)
            {
                case RegistryHive.CurrentUser:
                    return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key);
                case RegistryHive.LocalMachine:
                    return Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key);
                default:
                    throw new ArgumentException("Argument is out of range", "hive");
            }
        }

        /// <summary>
        /// Reports whether the subkey can be opened in HKCU or HKLM. Every other hive throws
        /// ArgumentException.
        /// </summary>
        public static bool KeyExists(RegistryHive hive, string key)
        {
            RegistryKey localKey = null;
            try
            {
                switch (hive)
                {
                    case RegistryHive.CurrentUser:
                        return (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key) != null);

                    case RegistryHive.LocalMachine:
                        return (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key) != null);
                    default:
                        throw new ArgumentException("Argument is out of range", "hive");
                }
            }
            finally
            {
                if (localKey != null)
                    localKey.Close();
            }
        }

        /// <summary>
        /// Looks only at tasks in the scheduler's root folder. An entry is built for each logon
        /// trigger, so a task with two logon triggers gives two rows, and its enabled state comes
        /// from that trigger rather than from the task. Only the first action is read, and it must
        /// be an exec action whose file exists. Any exception ends the whole scan and is written to
        /// the console.
        /// </summary>
        private void DisplaySchedulerStartup()
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    foreach (Task t in ts.RootFolder.Tasks)
                    {
                        foreach (Trigger tr in t.Definition.Triggers)
                        {
                            if (tr is LogonTrigger)
                            {
                                var entry = new StartupEntree(EntreeLocation.TaskScheduler);
                                var execAction = (t.Definition.Actions[0] as ExecAction);
                                if (execAction != null)
                                {
                                    entry.CompleteCommand(execAction.Path);
                                    entry.Enabled = tr.Enabled;
                                    entry.Description = t.Name;
                                    entry.Location = TaskScheduler;
                                    if (File.Exists(entry.FilePath) && !IsOurApplication(entry))
                                    {
                                        _entries.Add(entry);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Reads the Run values of one hive from the 32-bit registry view and, for HKLM on 64-bit
        /// Windows, also from the 64-bit view. FileName is overwritten with "X32" or "X64", which
        /// EnableEntry and DisableEntry later read to reopen the same view. FilePath becomes the
        /// key name plus the value name, for example
        /// "HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run\Foo". Entries without
        /// an icon, and this product's own entries, are dropped. A missing 32-bit Run key returns
        /// before the 64-bit read.
        /// </summary>
        private void RegistryStartupEntries(string hive)
        {
            RegistryHive registryHive = hive == HKCU ? RegistryHive.CurrentUser : RegistryHive.LocalMachine;
            using (RegistryKey reg = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry32))
            {
                if (reg == null)
                {
                    return;
                }
                using (RegistryKey key = reg.OpenSubKey(RunKey))
                {
                    if (key == null)
                    {
                        return;
                    }
                    foreach (String element in key.GetValueNames())
                    {
                        var entry = new StartupEntree(EntreeLocation.Registry);
                        entry.CompleteCommand(key.GetValue(element).ToString());
                        entry.FileName = "X32";
                        entry.FilePath = Path.Combine(key.ToString(), element);
                        entry.Description = element;
                        entry.Location = hive == HKCU ? HKCU : HKLM;
                        if (entry.FileIcon != null && !IsOurApplication(entry))
                        {
                            _entries.Add(entry);
                        }
                    }
                }
            }

            //for Windows 64 bit (elsewhere the registry has one view, already read above)
            if (Helper.Helper.Is64BitOS && hive == HKLM && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (RegistryKey reg = RegistryKey.OpenBaseKey(registryHive, RegistryView.Registry64))
                {
                    if (reg == null)
                    {
                        return;
                    }
                    using (RegistryKey keyx64 = reg.OpenSubKey(RunKey))
                    {
                        if (keyx64 == null)
                        {
                            return;
                        }
                        foreach (String element in keyx64.GetValueNames())
                        {
                            var entry = new StartupEntree(EntreeLocation.Registry);
                            entry.CompleteCommand(keyx64.GetValue(element).ToString());
                            entry.FileName = "X64";
                            entry.FilePath = Path.Combine(keyx64.ToString(), element);
                            entry.Description = element;
                            entry.Location = hive == HKCU ? HKCU : HKLM;
                            if (entry.FileIcon != null && !IsOurApplication(entry))
                            {
                                _entries.Add(entry);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recognises this product's own entries by the label text appearing in the description or
        /// the path, or starting the file name. For registry entries the file name is already "X32"
        /// or "X64" when this runs, so only the first two tests can match them.
        /// </summary>
        private bool IsOurApplication(StartupEntree entry)
        {
            return entry.Description.Contains(LabelSetup.LabelNameNoSpace) ||
                   entry.FilePath.Contains(LabelSetup.LabelNameNoSpace) ||
                   entry.FileName.StartsWith(LabelSetup.LabelNameNoSpace);
        }

        /// <summary>
        /// Lists only files whose extension is exactly ".lnk", ".exe" or ".disabled"; the
        /// comparison is case-sensitive, so ".LNK" is skipped. A file that throws is logged and
        /// skipped, while a folder that cannot be listed is logged and ends the method.
        /// </summary>
        private void DisplayStartupShortcuts(string type)
        {
            try
            {
                string folderPath = type == StartupCurrentUser
                                        ? Environment.GetFolderPath(Environment.SpecialFolder.Startup)
                                        : Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup);
                // Mono knows no start-up folders: the Windows layout below the application-data folder stands in.
                if (folderPath.Length == 0)
                    folderPath = Path.Combine(Environment.GetFolderPath(type == StartupCurrentUser ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData), "Microsoft", "Windows", "Start Menu", "Programs", "Startup");
                foreach (string element in Directory.GetFiles(folderPath, "*.*"))
                {
                    try
                    {
                        if (Path.GetExtension(element) != ".lnk" && Path.GetExtension(element) != ".exe" && Path.GetExtension(element) != ".disabled")
                        {
                            continue;
                        }
                        var entry = new StartupEntree(EntreeLocation.Folder);
                        entry.CompleteCommand(element);
                        entry.Location = type == StartupCurrentUser ? StartupCurrentUser : StartupAllUsers;
                        _entries.Add(entry);
                    }
                    catch (Exception ex)
                    {
                        Logger.AppendLine(ex.Message, "DisplayStartupShortcuts1", true);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.Message, "DisplayStartupShortcuts2", true);
            }
        }

        /// <summary>
        /// Refuses to scan when the copy is unregistered and the trial has ended. The finally block
        /// restores the cursor even if UpdateValues throws.
        /// </summary>
        private void bnScan_BtnClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                UpdateValues();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds exactly one image per entry so that ImageIndex iCur points at that entry's icon.
        /// Entries without an icon get the Windows image when the description contains "Windows" or
        /// "windows", and the blank image otherwise. The columns are name, translated location and
        /// FilePath, and Tag keeps the entry for Apply.
        /// </summary>
        private void AddItemsToList()
        {
            for (int iCur = 0; iCur < _entries.Count; iCur++)
            {
                StartupEntree entry = _entries[iCur];
                if (entry.FileIcon == null)
                {
                    if (entry.Description.Contains("Windows") || entry.Description.Contains("windows"))
                        imageList.Images.Add(Properties.Resources.win);
                    else
                        imageList.Images.Add(Properties.Resources.Blank);
                }
                else
                {
                    imageList.Images.Add(entry.FileIcon);
                }
                var item = new GLItem(entry.Description);
                item.SubItems[0].ImageIndex = iCur;
                item.SubItems.Add(TranslateLocation(entry.Location));
                item.SubItems.Add(entry.FilePath);
                item.SetChecked(entry.Enabled);
                item.Tag = entry;
                list.Items.Add(item);
            }
        }

        /// <summary>
        /// Stretches img onto a new bitmap of the given size. The caller owns and must dispose the
        /// returned bitmap.
        /// </summary>
        public Image ResizeImage(Image img, int width, int height)
        {
            var b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawImage(img, 0, 0, width, height);
            }
            return b;
        }

        /// <summary>
        /// Applies the checkbox state of every row, turning on checked entries and turning off
        /// unchecked ones. EnableEntry and DisableEntry return at once for entries already in the
        /// wanted state. The file writing sits in finally, so changes queued before an exception
        /// are still handed to TaskTool.exe. A negative exit code from the tool triggers a rescan
        /// so the list shows the real state.
        /// </summary>
        private void bnEnable_BtnClick(object sender, EventArgs e)
        {
            try
            {
                ToggleEnableUI(false);
                Cursor = Cursors.WaitCursor;
                _tasksToChange.Length = 0;
                _registryValuesToChange.Clear();
                foreach (GLItem item in list.Items)
                {
                    var entry = item.Tag as StartupEntree;
                    if (entry == null)
                    {
                        continue;
                    }
                    if (item.IsChecked())
                    {
                        EnableEntry(entry);
                    }
                    else
                    {
                        DisableEntry(entry);
                    }
                }
            }
            finally
            {
                // Drops the trailing separator, so "True/A;False/B;" is written as
                // "True/A;False/B".
                if (_tasksToChange.Length > 0)
                {
                    _tasksToChange.Length--;
                    var nameOfTheFilewhichContainsTasksToChange = Path.Combine(Helper.Helper.AppData, "tasks.txt");
                    File.WriteAllText(nameOfTheFilewhichContainsTasksToChange, _tasksToChange.ToString());
                    if (RunStartupTool(nameOfTheFilewhichContainsTasksToChange) < 0)
                    {
                        bnScan_BtnClick(null, null);
                    }
                }
                if (_registryValuesToChange.Count > 0)
                {
                    var nameOfTheFileWhichContainsItemsToChange = Path.Combine(Helper.Helper.AppData, "regitems.txt");
                    File.WriteAllLines(nameOfTheFileWhichContainsItemsToChange, _registryValuesToChange);
                    if (RunStartupTool(nameOfTheFileWhichContainsItemsToChange) < 0)
                    {
                        bnScan_BtnClick(null, null);
                    }
                }
                ToggleEnableUI(true);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Registry entries are written back to the same hive and view without the leading colon.
        /// Folder entries are moved back from storage by DisabledShortcuts.Restore, and task
        /// entries are queued for TaskTool.exe. If a step throws, for example when HKLM cannot be
        /// written, a line is queued for the elevated tool instead. Enabled is set to true in every
        /// case, so the next Apply does not retry.
        /// </summary>
        private void EnableEntry(StartupEntree entry)
        {
            if (entry.Enabled)
            {
                return;
            }
            try
            {
                switch (entry.Location)
                {
                    case HKCU:
                    case HKLM:
                        RegistryView enableView = entry.FileName == "X64" ? RegistryView.Registry64 : RegistryView.Registry32;
                        RegistryHive enableHive = entry.Location == HKLM ? RegistryHive.LocalMachine : RegistryHive.CurrentUser;
                        using (RegistryKey baseKey = RegistryKey.OpenBaseKey(enableHive, enableView))
                        {
                            if (baseKey != null)
                            {
                                using (RegistryKey runKey = baseKey.OpenSubKey(RunKey, true))
                                {
                                    if (runKey != null)
                                    {
                                        runKey.SetValue(entry.Description, StartupEntree.RemoveLeadingColon(entry.Command));
                                    }
                                }
                            }
                        }
                        break;
                    case StartupCurrentUser:
                    case StartupAllUsers:
                        _disabledShortcuts.Restore(entry.FilePath);
                        break;
                    case TaskScheduler:
                        _tasksToChange.AppendFormat("True/{0};", entry.Description);
                        break;
                }
            }
            catch (Exception ex)
            {
                _registryValuesToChange.Add(String.Join("*", entry.FilePath, entry.FileName, StartupEntree.RemoveLeadingColon(entry.Command)));
                Logger.AppendLine(ex.Message, "EnableItem", true);
            }
            entry.Enabled = true;
        }

        /// <summary>
        /// Registry entries are rewritten in the same hive and view with ":" put before the
        /// command. For folder entries, a missing file is skipped and attributes are reset to
        /// Normal before the move. Only ".lnk" files are moved into storage, so ".exe" and
        /// ".disabled" files stay in the folder. Tasks are queued as "False/name;". A step that
        /// throws queues a line for the elevated tool, and Enabled becomes false regardless.
        /// </summary>
        private void DisableEntry(StartupEntree entry)
        {
            if (!entry.Enabled)
            {
                return;
            }
            try
            {
                switch (entry.Location)
                {
                    case HKCU:
                    case HKLM:
                        RegistryView disableView = entry.FileName == "X64" ? RegistryView.Registry64 : RegistryView.Registry32;
                        RegistryHive disableHive = entry.Location == HKLM ? RegistryHive.LocalMachine : RegistryHive.CurrentUser;
                        using (RegistryKey baseKey = RegistryKey.OpenBaseKey(disableHive, disableView))
                        {
                            if (baseKey != null)
                            {
                                using (RegistryKey runKey = baseKey.OpenSubKey(RunKey, true))
                                {
                                    if (runKey != null)
                                    {
                                        runKey.SetValue(entry.Description, ":" + entry.Command);
                                    }
                                }
                            }
                        }
                        break;
                    case StartupCurrentUser:
                    case StartupAllUsers:
                        var shortcutPath = entry.FilePath;
                        if (!File.Exists(shortcutPath))
                            break;
                        else
                            File.SetAttributes(shortcutPath, FileAttributes.Normal);
                        if (Path.GetExtension(shortcutPath) == ".lnk")
                        {
                            _disabledShortcuts.Add(shortcutPath, entry.Location);
                        }
                        break;
                    case TaskScheduler:
                        _tasksToChange.AppendFormat("False/{0};", entry.Description);
                        break;
                }
            }
            catch (Exception ex)
            {
                _registryValuesToChange.Add(String.Join("*", entry.FilePath, entry.FileName, ":" + entry.Command));
                Logger.AppendLine(ex.Message, "DisableEntry", true);
            }
            entry.Enabled = false;
        }

        /// <summary>
        /// Locks the scan button, the apply button and the list while Apply runs, so the checkboxes
        /// cannot change mid-loop.
        /// </summary>
        private void ToggleEnableUI(bool enable)
        {
            bnScan.Enabled = enable;
            bnEnable.Enabled = enable;
            list.Enabled = enable;
        }

        /// <summary>
        /// Starts TaskTool.exe from the application's folder through the shell, with the "runas"
        /// verb on Vista and later so that Windows asks for elevation. The call blocks the UI
        /// thread until the tool exits and returns its exit code. It returns -2 when the process
        /// cannot be started, for example when the elevation prompt is declined.
        /// </summary>
        private int RunStartupTool(String nameOfTheFileWhichContainsItemsToChange)
        {
            string path = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "TaskTool.exe");
            var startInfo = new System.Diagnostics.ProcessStartInfo(path) { UseShellExecute = true };
            if (Helper.Helper.VistaAndAbove)
            {
                startInfo.Verb = "runas";
            }
            var process = new System.Diagnostics.Process { EnableRaisingEvents = true, StartInfo = startInfo };
            try
            {
                process.Start();
                process.WaitForExit();
                return process.ExitCode;
            }
            catch (Exception)
            {
                return -2;
            }
            finally
            {
                process.Dispose();
            }
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// Apply is enabled only while a row is selected; an ItemIndex of -1 means none is.
        /// </summary>
        private void list_SelectedIndexChanged(object source, ClickEventArgs e)
        {
            bnEnable.Enabled = (e.ItemIndex != -1);
        }

        /// <summary>
        /// Turns a location label into its localised display text. An unknown label, such as one
        /// read from an older XML file, is shown as it is.
        /// </summary>
        private string TranslateLocation(string location)
        {
            switch (location)
            {
                case HKCU:
                    return Strings.TxtHKCU;
                case HKLM:
                    return Strings.TxtHKLM;
                case StartupCurrentUser:
                    return Strings.TxtStartupCurrentUser;
                case StartupAllUsers:
                    return Strings.TxtStartupAllUsers;
                case TaskScheduler:
                    return Strings.TxtTaskScheduler;
            }
            return location;
        }

        /// <summary>
        /// Builds the list in code instead of in InitializeComponent. It needs imageList to exist
        /// already, and it wires the selection handler that gates the Apply button.
        /// </summary>
        private void InitializeList()
        {
            list = new GlacialList();
            list.AllowColumnResize = true;
            list.AllowMultiselect = false;
            list.AlternateBackground = Color.FromArgb(224, 224, 224);
            list.AlternatingColors = false;
            list.AutoHeight = false;
            list.BackColor = Color.White;
            list.BackgroundStretchToFit = true;
            list.BorderColor = Color.Black;
            list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            list.BorderWidth = 0;
            list.CheckBoxChecked = Properties.Resources.checkbox_check;
            list.CheckBoxUnchecked = Properties.Resources.checkbox_uncheck;
            list.CheckBoxUncheckedDisabled = Properties.Resources.checkbox_uncheck;
            list.ControlStyle = GLControlStyles.XP;
            list.ForeColor = Color.Black;
            list.FullRowSelect = true;
            list.GridColor = Color.FromArgb(240, 240, 240);
            list.GridLines = GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = GLGridLineStyles.gridSolid;
            list.GridLineWidth = 1F;
            list.GridTypes = GLGridTypes.gridNormal;
            list.HeaderFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            list.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            list.HeaderHeight = 22;
            list.HeaderVisible = true;
            list.HeaderWordWrap = false;
            list.HotColumnTracking = false;
            list.HotItemTracking = true;
            list.HotTrackingColor = Color.SlateGray;
            list.HoverEvents = false;
            list.HoverTime = 1;
            list.ImageColumnAccending = Properties.Resources.triangle2;
            list.ImageColumnDescending = Properties.Resources.triangle1;
            list.ImageList = imageList;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new Point(35, 290);
            list.Name = "list";
            list.RadioButton = false;
            list.RadioChecked = null;
            list.RadioUnchecked = null;
            list.RadioUncheckedDisabled = null;
            list.Selectable = false;
            list.SelectedTextColor = Color.Black;
            list.SelectionColor = Color.Lavender;
            list.ShowBorder = false;
            list.ShowFocusRect = false;
            list.Size = new Size(780, 170);
            list.SortType = SortTypes.InsertionSort;
            list.SuperFlatClickedColor = Color.LightBlue;
            list.SuperFlatHeaderColor = Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);
            list.SelectedIndexChanged += list_SelectedIndexChanged;
            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList. The list and the other controls
        /// are released through the Controls collection by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the page's controls at fixed 96-DPI pixel positions.
        /// AutoScaleMode.Dpi then scales these positions to the screen's DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbSystemToolsLongText = new KryptonWrapLabel();
            this.lbSystemTools = new KryptonWrapLabel();
            this.lbPCExplorer = new KryptonWrapLabel();
            this.lbClearSearch = new KryptonWrapLabel();
            this.imageList = new ImageList(this.components);
            this.kryptonContextMenu1 = new KryptonContextMenu();
            this.kryptonContextMenuItems3 = new KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem4 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem5 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem6 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem7 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem8 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem9 = new KryptonContextMenuItem();
            this.kryptonContextMenuItem10 = new KryptonContextMenuItem();
            this.kryptonContextMenuItems1 = new KryptonContextMenuItems();
            this.pictureBox1 = new PictureBox();
            this.bnEnable = new AV.Buttons.TabSettings();
            this.bnScan = new AV.Buttons.TabSettings();
            this.btnBack = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.CloseMin();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.lbHelp = new KryptonWrapLabel();
            this.tfpPhone = new TransparentFlowPanel();
            this.pbPhone = new PictureBox();
            this.lbPhone = new KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            this.SuspendLayout();

            this.lbSystemToolsLongText.AutoEllipsis = true;
            this.lbSystemToolsLongText.AutoSize = false;
            this.lbSystemToolsLongText.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.ForeColor = Color.White;
            this.lbSystemToolsLongText.Location = new Point(0, 114);
            this.lbSystemToolsLongText.Name = "lbSystemToolsLongText";
            this.lbSystemToolsLongText.Size = new Size(850, 36);
            this.lbSystemToolsLongText.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.StateCommon.TextColor = Color.White;
            this.lbSystemToolsLongText.Text = "System Tools provide you abillity to view and rearrange computer settings ";
            this.lbSystemToolsLongText.TextAlign = ContentAlignment.TopCenter;

            this.lbSystemTools.AutoEllipsis = true;
            this.lbSystemTools.AutoSize = false;
            this.lbSystemTools.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.ForeColor = Color.FromArgb(255, 84, 84);
            this.lbSystemTools.Location = new Point(125, 80);
            this.lbSystemTools.Name = "lbSystemTools";
            this.lbSystemTools.Size = new Size(600, 24);
            this.lbSystemTools.StateCommon.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.StateCommon.TextColor = Color.FromArgb(255, 84, 84);
            this.lbSystemTools.Text = "SYSTEM TOOLS";
            this.lbSystemTools.TextAlign = ContentAlignment.MiddleCenter;

            this.lbPCExplorer.AutoEllipsis = true;
            this.lbPCExplorer.AutoSize = false;
            this.lbPCExplorer.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorer.ForeColor = Color.White;
            this.lbPCExplorer.Location = new Point(225, 206);
            this.lbPCExplorer.Name = "lbPCExplorer";
            this.lbPCExplorer.Size = new Size(400, 23);
            this.lbPCExplorer.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorer.StateCommon.TextColor = Color.White;
            this.lbPCExplorer.Text = "PC Explorer";
            this.lbPCExplorer.TextAlign = ContentAlignment.MiddleCenter;

            this.lbClearSearch.AutoEllipsis = true;
            this.lbClearSearch.AutoSize = false;
            this.lbClearSearch.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbClearSearch.ForeColor = Color.White;
            this.lbClearSearch.Location = new Point(0, 229);
            this.lbClearSearch.Name = "lbClearSearch";
            this.lbClearSearch.Size = new Size(850, 60);
            this.lbClearSearch.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbClearSearch.StateCommon.TextColor = Color.White;
            this.lbClearSearch.TextAlign = ContentAlignment.TopCenter;

            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(16, 16);
            this.imageList.TransparentColor = Color.Transparent;

            this.kryptonContextMenu1.Items.AddRange(new KryptonContextMenuItemBase[] {
                this.kryptonContextMenuItems3});
            this.kryptonContextMenu1.PaletteMode = PaletteMode.ProfessionalSystem;

            this.kryptonContextMenuItems3.Items.AddRange(new KryptonContextMenuItemBase[] {
                this.kryptonContextMenuItem3,
                this.kryptonContextMenuItem4,
                this.kryptonContextMenuItem5,
                this.kryptonContextMenuItem6,
                this.kryptonContextMenuItem7,
                this.kryptonContextMenuItem8,
                this.kryptonContextMenuItem9,
                this.kryptonContextMenuItem10});
            this.kryptonContextMenuItem3.Text = Strings.ToolsPCExplorer_InitializeComponent_Downloaded_ActiveX;
            this.kryptonContextMenuItem4.Text = Strings.ToolsPCExplorer_InitializeComponent_Internet_Applications;
            this.kryptonContextMenuItem5.Text = Strings.ToolsPCExplorer_InitializeComponent_Running_Processes;
            this.kryptonContextMenuItem6.Text = Strings.ToolsPCExplorer_InitializeComponent_Startup_Applications_;
            this.kryptonContextMenuItem7.Text = Strings.ToolsPCExplorer_InitializeComponent_Internet_Explorer_BHOs;
            this.kryptonContextMenuItem8.Text = Strings.ToolsPCExplorer_InitializeComponent_Windows_Host_File;
            this.kryptonContextMenuItem9.Text = Strings.ToolsPCExplorer_InitializeComponent_Windows_LSPs;
            this.kryptonContextMenuItem10.Text = Strings.ToolsPCExplorer_InitializeComponent_Shell_Execute_Hooks;

            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.Tools_PC_Explorer_active;
            this.pictureBox1.Location = new Point(405, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 315;
            this.pictureBox1.TabStop = false;

            this.bnEnable.ColorText = Color.White;
            this.bnEnable.ColorTextDisabledColor = Color.Gainsboro;
            this.bnEnable.Enabled = false;
            this.bnEnable.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bnEnable.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.bnEnable.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.bnEnable.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.bnEnable.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.bnEnable.Location = new Point(175, 470);
            this.bnEnable.Name = "bnEnable";
            this.bnEnable.Size = new Size(123, 25);
            this.bnEnable.TabIndex = 300;
            this.bnEnable.BtnClick += new EventHandler(this.bnEnable_BtnClick);

            this.bnScan.ColorText = Color.White;
            this.bnScan.ColorTextDisabledColor = Color.Gainsboro;
            this.bnScan.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bnScan.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.bnScan.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.bnScan.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.bnScan.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.bnScan.Location = new Point(35, 470);
            this.bnScan.Name = "bnScan";
            this.bnScan.Size = new Size(100, 25);
            this.bnScan.TabIndex = 299;
            this.bnScan.BtnClick += new EventHandler(this.bnScan_BtnClick);

            this.btnBack.ColorText = Color.White;
            this.btnBack.ColorTextDisabledColor = Color.Gainsboro;
            this.btnBack.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnBack.ImageDisabled = Properties.Resources.TabSettings_Disabled;
            this.btnBack.ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            this.btnBack.ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            this.btnBack.ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            this.btnBack.Location = new Point(715, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(100, 25);
            this.btnBack.TabIndex = 298;
            this.btnBack.BtnClick += new EventHandler(this.btnBack_BtnClick);

            this.btnMin.BackColor = Color.Transparent;
            this.btnMin.Cursor = Cursors.Hand;
            this.btnMin.Location = new Point(775, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new Size(30, 20);
            this.btnMin.TabIndex = 9;
            this.btnMin.BtnClick += new EventHandler(this.btnMin_BtnClick);

            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(805, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(45, 20);
            this.btnCloseX.TabIndex = 8;
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);

            this.lbHelp.AutoSize = false;
            this.lbHelp.Cursor = Cursors.Hand;
            this.lbHelp.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.ForeColor = Color.White;
            this.lbHelp.Location = new Point(640, 515);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new Size(60, 30);
            this.lbHelp.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHelp.StateCommon.TextColor = Color.White;
            this.lbHelp.Text = "Help";
            this.lbHelp.TextAlign = ContentAlignment.MiddleLeft;
            this.lbHelp.Click += new EventHandler(this.lbHelp_Click);

            this.tfpPhone.BackColor = Color.Transparent;
            this.tfpPhone.Controls.Add(this.pbPhone);
            this.tfpPhone.Controls.Add(this.lbPhone);
            this.tfpPhone.Location = new Point(470, 10);
            this.tfpPhone.Margin = new Padding(0);
            this.tfpPhone.Name = "tfpPhone";
            this.tfpPhone.Size = new Size(300, 20);
            this.tfpPhone.TabIndex = 413;

            this.pbPhone.Image = Properties.Resources.phone;
            this.pbPhone.Location = new Point(0, 0);
            this.pbPhone.Margin = new Padding(0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new Size(20, 20);
            this.pbPhone.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbPhone.TabIndex = 0;
            this.pbPhone.TabStop = false;

            this.lbPhone.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.ForeColor = Color.White;
            this.lbPhone.Location = new Point(20, 0);
            this.lbPhone.Margin = new Padding(0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new Size(0, 20);
            this.lbPhone.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbPhone.StateCommon.TextColor = Color.White;
            this.lbPhone.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Properties.Resources.Overview;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bnEnable);
            this.Controls.Add(this.bnScan);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lbClearSearch);
            this.Controls.Add(this.lbPCExplorer);
            this.Controls.Add(this.lbSystemToolsLongText);
            this.Controls.Add(this.lbSystemTools);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ToolsStartUp";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.ToolsStartUp_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            this.ResumeLayout(false);
        }

        #region [[ Extras ]]

        /// <summary>
        /// Records shortcuts that were moved out of the Startup folders into the application-data
        /// folder, so they can be listed as disabled and later moved back. The list is saved to
        /// DisabledShortcuts.xml after every Add or Restore.
        /// </summary>
        [Serializable]
        public class DisabledShortcuts
        {
            /// <summary>
            /// Path of the XML file that holds the list, inside the application-data folder.
            /// </summary>
            private static string SerializeFileName = Helper.Helper.AppData + "\\DisabledShortcuts.xml";
            public List<Entry> Items;

            /// <summary>
            /// Private, so instances come only from Load.
            /// </summary>
            private DisabledShortcuts()
            {
            }

            public void Add(string shortcutPath, string location)
            {
                string fileName = string.Format("{0}\\{2}__{1}", Helper.Helper.AppData, Path.GetFileName(shortcutPath), Environment.TickCount);
                if (Exist(shortcutPath)) return;
                Items.Add(new Entry { OriginalPath = shortcutPath, StoredPath = fileName, Location = location });
                File.Move(shortcutPath, fileName);
                Save();
            }

            /// <summary>
            /// Compares paths with the current culture and ignores case.
            /// </summary>
            public bool Exist(string shortcutPath)
            {
                foreach (Entry entry in Items)
                {
                    if (string.Equals(shortcutPath, entry.OriginalPath, StringComparison.CurrentCultureIgnoreCase)) return true;
                }
                return false;
            }

            /// <summary>
            /// Moves the first matching stored file back to its original path and drops the entry.
            /// The break is needed because removing from Items inside the foreach would make the
            /// next iteration throw. Save runs even when nothing matched. File.Move throws if a
            /// file already exists at the original path, and then the entry is kept.
            /// </summary>
            public void Restore(string shortcutPath)
            {
                foreach (Entry entry in Items)
                {
                    if (string.Equals(entry.OriginalPath, shortcutPath, StringComparison.CurrentCultureIgnoreCase))
                    {
                        File.Move(entry.StoredPath, shortcutPath);
                        Items.Remove(entry);
                        break;
                    }
                }
                Save();
            }

            /// <summary>
            /// Overwrites the XML file with the whole list each time it is called.
            /// </summary>
            public void Save()
            {
                XmlSerializer serializer = new XmlSerializer(Items.GetType());
                using (FileStream stream = File.Create(SerializeFileName))
                {
                    serializer.Serialize(stream, Items);
                }
            }

            /// <summary>
            /// A missing file gives an empty list. A file that cannot be read or deserialised
            /// throws to the caller.
            /// </summary>
            public static DisabledShortcuts Load()
            {
                List<Entry> items = new List<Entry>();
                XmlSerializer serializer = new XmlSerializer(typeof(List<Entry>));
                if (File.Exists(SerializeFileName))
                {
                    using (FileStream stream = File.OpenRead(SerializeFileName))
                    {
                        items.AddRange((List<Entry>) serializer.Deserialize(stream));
                    }
                }
                return new DisabledShortcuts { Items = items };
            }

            /// <summary>
            /// OriginalPath is where the shortcut lived and where Restore puts it back. StoredPath
            /// is its current place in the application-data folder, and Location is one of the two
            /// Startup-folder labels.
            /// </summary>
            [Serializable]
            public struct Entry
            {
                public string OriginalPath;
                public string StoredPath;
                public string Location;
            }
        }

        #endregion
    }
}
