/*
 * Shows a dialog that creates a scheduled scan task or edits one, and turns the chosen scan type,
 * enable flag, start time and weekdays into a ScanTask when OK is pressed. The edit constructor
 * chains to the new-task constructor and then loads the task into the controls. The radio handlers
 * keep _noChange current, and together with _fromCustom it decides whether OK reuses the stored
 * _guid or makes a new one. The caller reads Task after DialogResult.OK, and reads
 * CancelIfStartTime after a rejection for a start time that is already taken. The day check boxes
 * keep at least one day ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
    public partial class popScheduler : Form
    {
        /// <summary>
        /// Becomes Task.ScheduleID on OK; the edit constructor passes the edited task's ScheduleID
        /// here.
        /// </summary>
        private readonly int _nextId;
        /// <summary>
        /// Guid.Empty for a new task until the custom settings dialog returns one; on edit it is
        /// parsed from the task's arguments. It ends up in the arguments string and in the custom
        /// folder-list file name.
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// Set only by the edit constructor, so it stays null for a new task and _noChange stays
        /// false.
        /// </summary>
        private string _previousScanType;
        /// <summary>
        /// True when the radio button that last raised CheckedChanged matches the edited task's
        /// original scan type.
        /// </summary>
        private bool _noChange;
        /// <summary>
        /// Reset to false at the start of every OK press, and set to true only when the start time
        /// is rejected as a duplicate.
        /// </summary>
        public bool CancelIfStartTime;
        /// <summary>
        /// Set once the custom settings dialog returns OK, so OK keeps the Guid that dialog
        /// supplied.
        /// </summary>
        private bool _fromCustom;

        /// <summary>
        /// Constructor for new Task
        /// </summary>
        public popScheduler(int nextId, BaseForm baseFrm)
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();

            lbSpecify.Text = Strings.Scheduler_lbSpecify;
            lbEnable.Text = Strings.Scheduler_lbEnable;
            lbQuick.Text = Strings.Quick_scan;
            lbDeep.Text = Strings.Deep_scan;
            lbCustom.Text = Strings.Custom_scan;
            btnCustomize.Text = Strings.Scheduler_btnCustomize;
            lbStartTime.Text = Strings.Scheduler_lbStartTime;
            lbOnTheseDays.Text = Strings.Scheduler_lbOnTheseDays;
            cbMonday.Text = Strings.Monday;
            cbTuesday.Text = Strings.Tuesday;
            cbWednesday.Text = Strings.Wednesday;
            cbThursday.Text = Strings.Thursday;
            cbFriday.Text = Strings.Friday;
            cbSaturday.Text = Strings.Saturday;
            cbSunday.Text = Strings.Sunday;
            btnOK.Text = Strings.OK;
            btnCancel.Text = Strings.Cancel;


            // Runs after the texts are set and replaces the designer's positions and sizes with
            // DPI-scaled ones.
            SetSkin();

            _nextId = nextId;
            BaseFrm = baseFrm;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its children double-buffered,
                // which cuts flicker on the custom-drawn controls.
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        /// <summary>
        /// Multiplies each base coordinate by BaseForm.DpiRatio and truncates the result. At a
        /// ratio of 1.25, cbMonday moves to (75, 388), because 311 × 1.25 = 388.75 is cut to 388.
        /// </summary>
        private void SetSkin()
        {
            cbEnable.Location = new Point((int)(BaseForm.DpiRatio * 54), (int)(BaseForm.DpiRatio * 124));
            cbEnable.Size = new Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            cbEnable.AutoSize = false;

            rbC.Location = new Point((int)(BaseForm.DpiRatio * 409), (int)(BaseForm.DpiRatio * 158));
            rbC.Size = new Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            rbC.AutoSize = false;

            rbD.Location = new Point((int)(BaseForm.DpiRatio * 222), (int)(BaseForm.DpiRatio * 158));
            rbD.Size = new Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            rbD.AutoSize = false;

            rbQ.Location = new Point((int)(BaseForm.DpiRatio * 35), (int)(BaseForm.DpiRatio * 158));
            rbQ.Size = new Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            rbQ.AutoSize = false;

            cbMonday.Location = new Point((int)(BaseForm.DpiRatio * 60), (int)(BaseForm.DpiRatio * 311));
            cbMonday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbMonday.AutoSize = false;

            cbTuesday.Location = new Point((int)(BaseForm.DpiRatio * 191), (int)(BaseForm.DpiRatio * 311));
            cbTuesday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbTuesday.AutoSize = false;

            cbWednesday.Location = new Point((int)(BaseForm.DpiRatio * 322), (int)(BaseForm.DpiRatio * 311));
            cbWednesday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbWednesday.AutoSize = false;

            cbThursday.Location = new Point((int)(BaseForm.DpiRatio * 60), (int)(BaseForm.DpiRatio * 358));
            cbThursday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbThursday.AutoSize = false;

            cbFriday.Location = new Point((int)(BaseForm.DpiRatio * 191), (int)(BaseForm.DpiRatio * 358));
            cbFriday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbFriday.AutoSize = false;

            cbSaturday.Location = new Point((int) (BaseForm.DpiRatio*322), (int) (BaseForm.DpiRatio*358));
            cbSaturday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbSaturday.AutoSize = false;

            cbSunday.Location = new Point((int) (BaseForm.DpiRatio*453), (int) (BaseForm.DpiRatio*358));
            cbSunday.Size = new Size((int)(BaseForm.DpiRatio * 130), (int)(BaseForm.DpiRatio * 22));
            cbSunday.AutoSize = false;

            // A chained assignment that gives every label and each day box's Color1 the skin text
            // colour; Color2 keeps the designer's white.
            lbSpecify.StateCommon.TextColor = lbEnable.StateCommon.TextColor = lbQuick.StateCommon.TextColor = lbDeep.StateCommon.TextColor = lbCustom.StateCommon.TextColor = lbStartTime.StateCommon.TextColor = lbOnTheseDays.StateCommon.TextColor = cbMonday.StateCommon.ShortText.Color1 = cbTuesday.StateCommon.ShortText.Color1 = cbWednesday.StateCommon.ShortText.Color1 = cbThursday.StateCommon.ShortText.Color1 = cbFriday.StateCommon.ShortText.Color1 = cbSaturday.StateCommon.ShortText.Color1 = cbSunday.StateCommon.ShortText.Color1 = Skin.GlobalTextColor;

        }

        /// <summary>
        /// Constructor for Edit
        /// </summary>
        public popScheduler(ScanTask task, BaseForm baseFrm)
            : this(task.ScheduleID, baseFrm)
        {
            // The chained constructor has already run, so the controls exist and hold their
            // translated texts.
            cbEnable.Checked = task.Enabled;
            if (task.ScanType.ScanToPerform == ScanTypes.Quick)
            {
                // _previousScanType is assigned before the radio button is checked, so the
                // CheckedChanged handler that fires can see it and set _noChange.
                _previousScanType = "quick";
                rbQ.Checked = true;
            }
            else if (task.ScanType.ScanToPerform == ScanTypes.Deep)
            {
                _previousScanType = "deep";
                rbD.Checked = true;
            }
            else if (task.ScanType.ScanToPerform == ScanTypes.Custom)
            {
                _previousScanType = "custom";
                rbC.Checked = true;
            }
            startTime.Value = task.StartDt;
            // Every day starts checked in the designer, so unchecking the days the task lacks
            // never trips the last-day rule unless the task has no days at all.
            cbMonday.Checked = task.Monday;
            cbTuesday.Checked = task.Tuesday;
            cbWednesday.Checked = task.Wednesday;
            cbThursday.Checked = task.Thursday;
            cbFriday.Checked = task.Friday;
            cbSaturday.Checked = task.Saturday;
            cbSunday.Checked = task.Sunday;
            _guid = ScheduledTasks.ParseGuid(task.Arguments);
        }

        public BaseForm BaseFrm { get; private set; }

        private void btnCustomize_BtnClick(object sender, EventArgs e)
        {
            // Passes the current _guid, which is Guid.Empty for a new task. Only an OK result
            // replaces it.
            var pop = new popSchedulerCustomScanSettings(_guid);
            if (pop.ShowDialog() == DialogResult.OK)
            {
                _fromCustom = true;
                _guid = pop.Guid;
            }
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public ScanTask Task { get; private set; }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            CancelIfStartTime = false;

            Task = new ScanTask(false);

            const string svcSchedulerScanner = "/minimize scheduler ";

            // The stored Guid is kept only when it is not empty and either the scan type is
            // unchanged or custom settings were chosen. Otherwise a fresh Guid is made, and here
            // it goes into the arguments string.
            if ((_noChange || _fromCustom) && _guid != Guid.Empty)
                Task.Guid = _guid;
            else
                _guid = Guid.NewGuid();

            Task.ScheduleID = _nextId;
            Task.StartDt = startTime.Value;
            // The result is for example "/minimize scheduler quick " followed by the Guid in its
            // default format. A deep scan writes "full".
            string arguments = svcSchedulerScanner;

            if (rbQ.Checked)
            {
                Task.ScanType = new ScanType(ScanTypes.Quick);
                arguments += "quick " + _guid;
            }
            else if (rbD.Checked)
            {
                Task.ScanType = new ScanType(ScanTypes.Deep);
                arguments += "full " + _guid;
            }
            else if (rbC.Checked)
            {
                // A custom scan needs a folder-list file named by the scheduler prefix plus the
                // Guid. If the file is missing, the user is told and the dialog stays open.
                if (!System.IO.File.Exists(Helper.Helper.ScanFolderListFileSchedulerPrefix + _guid))
                {
                    popPlease msg = new popPlease(Strings.Scan_btnScanNow_BtnClick_Please_select_items_to_scan);
                    msg.ShowDialog();
                    return;
                }
                Task.ScanType = new ScanType(ScanTypes.Custom);
                arguments += "custom " + _guid;
            }
            else
            {
                // Reached only if no radio button is checked. The dialog stays open.
                popPlease msg = new popPlease(Strings.popScheduler_btnOK_BtnClick_Please__select_scan_type__Quick__Deep_or_Custom__);
                msg.ShowDialog();
                return;
            }

            Task.Arguments = arguments;

            // An unregistered copy whose trial has expired always saves the task disabled,
            // whatever cbEnable shows.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                Task.Enabled = false;
            }
            else
            {
                Task.Enabled = cbEnable.Checked;
            }
            Task.Sunday = cbSunday.Checked;
            Task.Monday = cbMonday.Checked;
            Task.Tuesday = cbTuesday.Checked;
            Task.Wednesday = cbWednesday.Checked;
            Task.Thursday = cbThursday.Checked;
            Task.Friday = cbFriday.Checked;
            Task.Saturday = cbSaturday.Checked;

            // On a start-time clash the user is warned, and the task is removed from
            // ScheduledTasks and deleted from the Windows Task Scheduler by TaskName. A failed
            // delete is only logged. CancelIfStartTime is then set, and the dialog stays open
            // because DialogResult is left unset.
            if (ScheduledTasks.TimeAlreadyExists(startTime.Value, Task))
            {
                popPlease msg = new popPlease(Strings.popScheduler_btnOK_BtnClick_Start_time_already_exists__Please__select_other_Start_time_);
                msg.ShowDialog();
                ScheduledTasks.RemoveScanTask(Task);

                using (Microsoft.Win32.TaskScheduler.TaskService svc = new Microsoft.Win32.TaskScheduler.TaskService())
                {
                    try
                    {
                        ScheduledTasks.DeleteTask(svc, Task.TaskName);
                    }
                    catch (Exception ex)
                    {
                        Helper.Logger.AppendLine("popScheduler: ", ex.Message, true);
                    }
                }
                    
                CancelIfStartTime = true;
                return;
            }
            
            // Closes the dialog; the caller can now read Task.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to all seven day boxes; Sunday uses CheckStateChanged. If Tuesday is the only day
        /// checked and the user clears it, every other box is clear, so needOneChecked stays true
        /// and Tuesday is checked again. That second change fires this handler once more, and it
        /// now finds the box checked and changes nothing.
        /// </summary>
        private void OnDayCheckedChanged(object sender, EventArgs e)
        {
            // need at least 1 day checked, so the last checked one cannot be unchecked
            KryptonCheckBox[] checkBoxes = {cbMonday, cbTuesday, cbWednesday, cbThursday, cbFriday, cbSaturday, cbSunday};
            bool needOneChecked = true;
            foreach (KryptonCheckBox cb in checkBoxes)
            {
                if (cb != sender) if (cb.Checked) needOneChecked = false;
            }
            if (needOneChecked)
            {
                var checkBox = (KryptonCheckBox) sender;
                if (!checkBox.Checked) checkBox.Checked = true;
            }

            // Any day change enables OK, which popScheduler_Shown may have disabled.
            btnOK.Enabled = true;
        }

        private void popScheduler_Shown(object sender, EventArgs e)
        {
            KryptonCheckBox[] checkBoxes = { cbMonday, cbTuesday, cbWednesday, cbThursday, cbFriday, cbSaturday, cbSunday };
            bool noneChecked = true;
            foreach (KryptonCheckBox cb in checkBoxes)
            {
                if (cb.Checked) noneChecked = false;
            }
            // OK stays disabled when no day is checked on open, as happens with an edited task
            // that has all seven days false.
            btnOK.Enabled = !noneChecked;
        }

        private void rbC_CheckedChanged(object sender, EventArgs e)
        {
            // Customize is enabled only while Custom is the selected scan type.
            btnCustomize.Enabled = rbC.Checked;
            _noChange = _previousScanType == "custom";
        }

        private void rbD_CheckedChanged(object sender, EventArgs e)
        {
            _noChange = _previousScanType == "deep";
        }

        private void rbQ_CheckedChanged(object sender, EventArgs e)
        {
            _noChange = _previousScanType == "quick";
        }
    }
}
