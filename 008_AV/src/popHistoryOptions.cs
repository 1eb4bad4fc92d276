/*
 * A borderless dialog that edits Global.Settings.DaysToKeepHistoryItems, where 0 means keep all
 * history and a positive number is the age limit in days. The constructor turns the stored number
 * into a radio choice and a day count. OK writes the choice back, while Cancel and the close
 * button both just close without saving.
 */
using System;
using System.Windows.Forms;
using Helper;
using AV.Translation;

namespace AV
{
    public partial class popHistoryOptions : Form
    {
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its child controls together, which
        /// cuts down flicker over the stretched background image.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        public popHistoryOptions()
        {
            InitializeComponent();

            this.btnCancel.Text = Strings.Cancel;
            this.btnOK.Text = Strings.OK;
            this.btnHelp.Text = Strings.btnHelp;

            this.lbSpecifyTimeHistory.Text = Strings.HistoryOptions_lbSpecifyTimeHistory;
            this.lbKeep.Text = Strings.HistoryOptions_lbKeep;
            this.lbDelete.Text = Strings.HistoryOptions_lbDelete;
            this.lbDays.Text = Strings.ManageUpdates_UpdateGui_days;

            // This runs before the radio buttons are checked below. Checking them raises the
            // CheckedChanged handlers, which set the initial enabled state of the day box.
            SetSkin();

            // In keep-all mode the day box is preset to 30, so switching to delete mode starts
            // from 30 days. A negative stored value is shown as 0.
            if (Global.Settings.DaysToKeepHistoryItems == 0)
            {
                this.rbK.Checked = true;
                this.numUpDown.Value = 30;
            }
            else
            {
                this.rbD.Checked = true;
                this.numUpDown.Value = Global.Settings.DaysToKeepHistoryItems < 0 ? 0 : Global.Settings.DaysToKeepHistoryItems;
            }
        }
        
        /// <summary>
        /// Scales the radio button positions by the DPI ratio. For example, a ratio of 1.5 moves
        /// rbK from (50,110) to (75,165). AutoSize is turned off so the scaled size is kept, and
        /// the label colours come from the skin instead of the designer's white.
        /// </summary>
        private void SetSkin()
        {
            rbK.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio * 50), (int)(BaseForm.DpiRatio * 110));
            rbK.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            rbK.AutoSize = false;

            rbD.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio * 50), (int)(BaseForm.DpiRatio * 149));
            rbD.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 21), (int)(BaseForm.DpiRatio * 15));
            rbD.AutoSize = false;

            this.lbSpecifyTimeHistory.StateCommon.TextColor = this.lbKeep.StateCommon.TextColor
                = this.lbDays.StateCommon.TextColor = this.lbDelete.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHelp_BtnClick(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            // Keep-all is saved as 0, whatever the day box shows. Otherwise the decimal in the box
            // is converted to an int and saved.
            Global.Settings.DaysToKeepHistoryItems = rbK.Checked ? 0 : Convert.ToInt32(numUpDown.Value);
            this.Close(); 
        }

        /// <summary>
        /// Switching between the radio buttons raises both handlers, and they agree: the day box is
        /// enabled only in delete mode.
        /// </summary>
        private void rbD_CheckedChanged(object sender, EventArgs e)
        {
            this.ToggleEditingEnabled(rbD.Checked);            
        }

        private void rbK_CheckedChanged(object sender, EventArgs e)
        {
            this.ToggleEditingEnabled(!rbK.Checked);
        }
        
        private void ToggleEditingEnabled(Boolean enable)
        {
            this.numUpDown.Enabled = enable;
        }
    }
}
