/*
 * Confirmation dialog that asks whether to stop a scan or cancel cleaning. The constructor chooses
 * one of two sets of translated texts based on its flag and then applies the skin's text color.
 * Each button closes the dialog by setting DialogResult: Yes means stop and No means continue.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;

namespace AV
{
    public partial class popCancelScan : Form
    {
        public popCancelScan(bool fromScanResults)
        {   
            InitializeComponent();

            this.Icon = Properties.Resources.Icon;

            // When true, the cleaning-cancel wording replaces the scan wording, so the designer's
            // default texts never remain.
            if (fromScanResults )
            {
                this.bnContinue.Text = Translation.Strings.Go_back_to_results;
                this.bnStop.Text = Translation.Strings.Cancel_cleaning;
                this.lbDont.Text = Translation.Strings.Are_you_sure_you_want_to_cancel_cleaning_;
                this.lbSubtitle.Text = Translation.Strings.popCancelScan_;                
            }
            else
            {
                this.bnContinue.Text = Translation.Strings.Continue_Scan;
                this.bnStop.Text = Translation.Strings.Stop_Scan;
                this.lbDont.Text =Translation.Strings.popCancelScan_Are_you_sure_you_want_to_stop_the_scan;
                this.lbSubtitle.Text = Translation.Strings.popCancelScan_We_recommend_you_continue;                
            }          

            // Runs after the texts are set and recolors only the two labels, replacing the
            // designer's white.
            SetSkin();
        }

        #region Protected Methods

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers the form and its children together, reducing
                // flicker over the stretched background image.
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        private void SetSkin()
        {
            this.lbDont.StateCommon.TextColor = this.lbSubtitle.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        #endregion

        #region Event Handlers

        private void bnStop_BtnClick(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form also closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void bnContinue_BtnClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        #endregion
    }
}
