/*
 * Asks the user to confirm unquarantining one or more threats and reports whether "Move to Always
 * Allowed" was ticked. The caller shows it as a dialog, reads DialogResult (Yes or Cancel, set by
 * the two buttons), then reads MoveToAllowed.
 */
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace AV
{
    public partial class PopUnquarantine : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        public PopUnquarantine(int numOfThreats)
        {
            InitializeComponent();
            // Counts of 0 or 1 get the singular wording; only counts above one switch to the
            // plural.
            lbAsk.Text = numOfThreats > 1 ? Strings.Are_you_sure_you_want_to_unquarantine_selected_threats_ :
                                            Strings.Are_you_sure_you_want_to_unquarantine_a_threat_;

            chMove.Text = Strings.Move_to_Always_Allowed;
            bnYes.Text = Strings.Yes;
            bnCancel.Text = Strings.Cancel;

            SetSkin();
        }

        private void SetSkin()
        {
            chMove.StateCommon.ShortText.Color1 = 
            lbAsk.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Read after the dialog closes; it reflects the checkbox state at that moment.
        /// </summary>
        public bool MoveToAllowed
        {
            get { return chMove.Checked; }
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally also closes it, so no explicit Close is
        /// needed.
        /// </summary>
        private void bnYes_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void bnCancel_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
