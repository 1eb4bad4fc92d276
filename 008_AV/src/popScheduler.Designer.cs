namespace AV
{
    partial class popScheduler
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
            this.cbEnable = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbEnable = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbCustom = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDeep = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.rbC = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbD = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbQ = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lbQuick = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbStartTime = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbOnTheseDays = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbMonday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbTuesday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbWednesday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbThursday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbFriday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSaturday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbSunday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.startTime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.lbSpecify = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCancel = new AV.Buttons.TabSettings();
            this.btnOK = new AV.Buttons.TabSettings();
            this.btnCustomize = new AV.Buttons.TabSettings();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.tableLayoutPanel1 = new AV.TransparentTablePanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbEnable
            // 
            this.cbEnable.Checked = true;
            this.cbEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnable.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbEnable.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbEnable.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbEnable.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbEnable.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbEnable.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbEnable.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbEnable.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbEnable.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEnable.Location = new System.Drawing.Point(54, 124);
            this.cbEnable.Name = "cbEnable";
            this.cbEnable.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbEnable.Size = new System.Drawing.Size(21, 15);
            this.cbEnable.TabIndex = 21;
            this.cbEnable.Values.Text = "";
            // 
            // lbEnable
            // 
            this.lbEnable.AutoEllipsis = true;
            this.lbEnable.AutoSize = false;
            this.lbEnable.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnable.ForeColor = System.Drawing.Color.White;
            this.lbEnable.Location = new System.Drawing.Point(77, 122);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Size = new System.Drawing.Size(400, 18);
            this.lbEnable.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEnable.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbEnable.Text = "Enable this scheduled scan";
            this.lbEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCustom
            // 
            this.lbCustom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCustom.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustom.ForeColor = System.Drawing.Color.White;
            this.lbCustom.Location = new System.Drawing.Point(384, 9);
            this.lbCustom.MaximumSize = new System.Drawing.Size(155, 18);
            this.lbCustom.Name = "lbCustom";
            this.lbCustom.Size = new System.Drawing.Size(87, 18);
            this.lbCustom.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustom.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbCustom.Text = "Custom scan";
            this.lbCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeep
            // 
            this.lbDeep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDeep.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeep.ForeColor = System.Drawing.Color.White;
            this.lbDeep.Location = new System.Drawing.Point(204, 9);
            this.lbDeep.MaximumSize = new System.Drawing.Size(155, 18);
            this.lbDeep.Name = "lbDeep";
            this.lbDeep.Size = new System.Drawing.Size(73, 18);
            this.lbDeep.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeep.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDeep.Text = "Deep scan";
            this.lbDeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbC
            // 
            this.rbC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbC.AutoSize = false;
            this.rbC.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbC.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbC.Location = new System.Drawing.Point(363, 10);
            this.rbC.Name = "rbC";
            this.rbC.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbC.Size = new System.Drawing.Size(15, 15);
            this.rbC.TabIndex = 125;
            this.rbC.Values.Text = "";
            this.rbC.CheckedChanged += new System.EventHandler(this.rbC_CheckedChanged);
            // 
            // rbD
            // 
            this.rbD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbD.AutoSize = false;
            this.rbD.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbD.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbD.Location = new System.Drawing.Point(183, 10);
            this.rbD.Name = "rbD";
            this.rbD.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbD.Size = new System.Drawing.Size(15, 15);
            this.rbD.TabIndex = 124;
            this.rbD.Values.Text = "";
            this.rbD.CheckedChanged += new System.EventHandler(this.rbD_CheckedChanged);
            // 
            // rbQ
            // 
            this.rbQ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbQ.AutoSize = false;
            this.rbQ.Checked = true;
            this.rbQ.Images.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.rbQ.Images.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Images.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Images.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            this.rbQ.Location = new System.Drawing.Point(3, 10);
            this.rbQ.Name = "rbQ";
            this.rbQ.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbQ.Size = new System.Drawing.Size(15, 15);
            this.rbQ.TabIndex = 123;
            this.rbQ.Values.Text = "";
            this.rbQ.CheckedChanged += new System.EventHandler(this.rbQ_CheckedChanged);
            // 
            // lbQuick
            // 
            this.lbQuick.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbQuick.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuick.ForeColor = System.Drawing.Color.White;
            this.lbQuick.Location = new System.Drawing.Point(24, 9);
            this.lbQuick.MaximumSize = new System.Drawing.Size(155, 18);
            this.lbQuick.Name = "lbQuick";
            this.lbQuick.Size = new System.Drawing.Size(76, 18);
            this.lbQuick.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuick.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuick.Text = "Quick scan";
            this.lbQuick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoEllipsis = true;
            this.lbStartTime.AutoSize = false;
            this.lbStartTime.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStartTime.ForeColor = System.Drawing.Color.White;
            this.lbStartTime.Location = new System.Drawing.Point(54, 234);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(140, 18);
            this.lbStartTime.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStartTime.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbStartTime.Text = "Start time";
            this.lbStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOnTheseDays
            // 
            this.lbOnTheseDays.AutoEllipsis = true;
            this.lbOnTheseDays.AutoSize = false;
            this.lbOnTheseDays.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOnTheseDays.ForeColor = System.Drawing.Color.White;
            this.lbOnTheseDays.Location = new System.Drawing.Point(54, 278);
            this.lbOnTheseDays.Name = "lbOnTheseDays";
            this.lbOnTheseDays.Size = new System.Drawing.Size(400, 18);
            this.lbOnTheseDays.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOnTheseDays.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbOnTheseDays.Text = "On these days:";
            this.lbOnTheseDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = false;
            this.cbMonday.Checked = true;
            this.cbMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMonday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbMonday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbMonday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbMonday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbMonday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbMonday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbMonday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbMonday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbMonday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbMonday.Location = new System.Drawing.Point(60, 311);
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbMonday.Size = new System.Drawing.Size(130, 22);
            this.cbMonday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbMonday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbMonday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbMonday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMonday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbMonday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbMonday.TabIndex = 233;
            this.cbMonday.Text = "Label";
            this.cbMonday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = false;
            this.cbTuesday.Checked = true;
            this.cbTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTuesday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbTuesday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbTuesday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbTuesday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbTuesday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbTuesday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbTuesday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbTuesday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbTuesday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbTuesday.Location = new System.Drawing.Point(191, 311);
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbTuesday.Size = new System.Drawing.Size(130, 22);
            this.cbTuesday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbTuesday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbTuesday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbTuesday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTuesday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbTuesday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbTuesday.TabIndex = 234;
            this.cbTuesday.Text = "Label";
            this.cbTuesday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = false;
            this.cbWednesday.Checked = true;
            this.cbWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWednesday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbWednesday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbWednesday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbWednesday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbWednesday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbWednesday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbWednesday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbWednesday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbWednesday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbWednesday.Location = new System.Drawing.Point(322, 311);
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbWednesday.Size = new System.Drawing.Size(130, 22);
            this.cbWednesday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbWednesday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbWednesday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbWednesday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWednesday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbWednesday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbWednesday.TabIndex = 235;
            this.cbWednesday.Text = "Label";
            this.cbWednesday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = false;
            this.cbThursday.Checked = true;
            this.cbThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbThursday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbThursday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbThursday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbThursday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbThursday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbThursday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbThursday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbThursday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbThursday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbThursday.Location = new System.Drawing.Point(60, 358);
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbThursday.Size = new System.Drawing.Size(130, 22);
            this.cbThursday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbThursday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbThursday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbThursday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbThursday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbThursday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbThursday.TabIndex = 236;
            this.cbThursday.Text = "Label";
            this.cbThursday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = false;
            this.cbFriday.Checked = true;
            this.cbFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFriday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbFriday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbFriday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbFriday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbFriday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbFriday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbFriday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbFriday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbFriday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbFriday.Location = new System.Drawing.Point(191, 358);
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbFriday.Size = new System.Drawing.Size(130, 22);
            this.cbFriday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbFriday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbFriday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbFriday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFriday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbFriday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbFriday.TabIndex = 237;
            this.cbFriday.Text = "Label";
            this.cbFriday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = false;
            this.cbSaturday.Checked = true;
            this.cbSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSaturday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbSaturday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbSaturday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbSaturday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbSaturday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbSaturday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbSaturday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbSaturday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbSaturday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbSaturday.Location = new System.Drawing.Point(322, 358);
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbSaturday.Size = new System.Drawing.Size(130, 22);
            this.cbSaturday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbSaturday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbSaturday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbSaturday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSaturday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbSaturday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbSaturday.TabIndex = 238;
            this.cbSaturday.Text = "Label";
            this.cbSaturday.CheckedChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = false;
            this.cbSunday.Checked = true;
            this.cbSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSunday.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbSunday.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbSunday.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbSunday.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbSunday.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbSunday.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbSunday.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbSunday.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbSunday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbSunday.Location = new System.Drawing.Point(453, 358);
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbSunday.Size = new System.Drawing.Size(130, 22);
            this.cbSunday.StateCommon.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            this.cbSunday.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.cbSunday.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.cbSunday.StateCommon.ShortText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSunday.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.cbSunday.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbSunday.TabIndex = 239;
            this.cbSunday.Text = "Label";
            this.cbSunday.CheckStateChanged += new System.EventHandler(this.OnDayCheckedChanged);
            // 
            // startTime
            // 
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTime.Location = new System.Drawing.Point(194, 234);
            this.startTime.Name = "startTime";
            this.startTime.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(95, 21);
            this.startTime.TabIndex = 243;
            // 
            // lbSpecify
            // 
            this.lbSpecify.AutoEllipsis = true;
            this.lbSpecify.AutoSize = false;
            this.lbSpecify.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSpecify.ForeColor = System.Drawing.Color.White;
            this.lbSpecify.Location = new System.Drawing.Point(35, 75);
            this.lbSpecify.Name = "lbSpecify";
            this.lbSpecify.Size = new System.Drawing.Size(530, 40);
            this.lbSpecify.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSpecify.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSpecify.Text = "Specify the type of scan and when will be started";
            // 
            // btnCancel
            // 
            this.btnCancel.ColorText = System.Drawing.Color.White;
            this.btnCancel.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new System.Drawing.Point(475, 413);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 241;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnOK
            // 
            this.btnOK.ColorText = System.Drawing.Color.White;
            this.btnOK.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnOK.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnOK.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnOK.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnOK.Location = new System.Drawing.Point(342, 413);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 240;
            this.btnOK.BtnClick += new System.EventHandler(this.btnOK_BtnClick);
            // 
            // btnCustomize
            // 
            this.btnCustomize.ColorText = System.Drawing.Color.White;
            this.btnCustomize.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCustomize.Enabled = false;
            this.btnCustomize.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCustomize.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnCustomize.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCustomize.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCustomize.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCustomize.Location = new System.Drawing.Point(409, 196);
            this.btnCustomize.Name = "btnCustomize";
            this.btnCustomize.Size = new System.Drawing.Size(166, 25);
            this.btnCustomize.TabIndex = 228;
            this.btnCustomize.BtnClick += new System.EventHandler(this.btnCustomize_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(554, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 9;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lbDeep, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbD, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbQuick, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbQ, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbC, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbCustom, 5, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(35, 157);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(540, 36);
            this.tableLayoutPanel1.TabIndex = 250;
            // 
            // popScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.popScheduler;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbSpecify);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSunday);
            this.Controls.Add(this.cbSaturday);
            this.Controls.Add(this.cbFriday);
            this.Controls.Add(this.cbThursday);
            this.Controls.Add(this.cbWednesday);
            this.Controls.Add(this.cbTuesday);
            this.Controls.Add(this.cbMonday);
            this.Controls.Add(this.lbOnTheseDays);
            this.Controls.Add(this.lbStartTime);
            this.Controls.Add(this.btnCustomize);
            this.Controls.Add(this.lbEnable);
            this.Controls.Add(this.cbEnable);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popScheduler";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "popScheduler";
            this.Shown += new System.EventHandler(this.popScheduler_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AV.Buttons.CloseMin btnCloseX;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEnable;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbEnable;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbCustom;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDeep;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbC;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbD;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbQ;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuick;
        private AV.Buttons.TabSettings btnCustomize;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbStartTime;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOnTheseDays;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbMonday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbTuesday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbWednesday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbThursday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFriday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSaturday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSunday;
        private AV.Buttons.TabSettings btnCancel;
        private AV.Buttons.TabSettings btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker startTime;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSpecify;
        private AV.TransparentTablePanel tableLayoutPanel1;
    }
}
