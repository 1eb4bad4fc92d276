/*
 * Manage is a user control that shows five sections: history, quarantine, always-allowed,
 * scheduled scans and updates. Each section has an icon and a link label, and a click on either
 * one asks the hosting BaseForm to show the matching page. The constructor fills every label from
 * translated strings and then recolors the labels from the skin. The second constructor also moves
 * the caller's shared header controls onto this page. All navigation, window and help actions go
 * through BaseFrm, so it must be assigned before the user can click or press the mouse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
    public partial class Manage : UserControl
    {
        #region Constructors
        /// <summary>
        /// InitializeComponent must run first because it creates the labels. The assignments after
        /// it replace the designer's placeholder text with translated text.
        /// </summary>
        public Manage()
        {
            InitializeComponent();

            // string.Format puts Setup.LabelSetup.LabelName wherever the translated string has
            // {0}. A translation without a placeholder comes through unchanged. The same pattern
            // is used for the quarantine and update labels below.
            lbManageTitle.Text = string.Format(Translation.Strings.Manage_lbManage, Setup.LabelSetup.LabelName);
            lbManageLongText.Text =Translation.Strings.Manage_lbManageLongText;
            lbHistory.Text = Translation.Strings.Manage_lbHistory;
            lbHistorySub.Text = Translation.Strings.Manage_lbHistorySub;
            lbViewHistory.Text = Translation.Strings.Manage_lbViewHistory;
            lbQuarantine.Text = Translation.Strings.Quarantine;
            lbQuarantineSub.Text = string.Format(Translation.Strings.Manage_lbQuarantineSub, Setup.LabelSetup.LabelName);
            lbViewQuarantine.Text = Translation.Strings.Manage_lbViewQuarantine;
            lbAllowed.Text = Translation.Strings.Manage_lbAllowed;
            lbAllowedSub.Text = Translation.Strings.Manage_lbAllowedSub;
            lbViewAllowed.Text = Translation.Strings.Manage_lbViewAllowed;
            lbSchedule.Text = Translation.Strings.Manage_lbSchedule;
            lbScheduleSub.Text = Translation.Strings.Manage_lbScheduleSub;
            lbViewSchedules.Text = Translation.Strings.Manage_lbViewSchedules;
            lbUpdates.Text = string.Format(Translation.Strings.Manage_lbUpdates, Setup.LabelSetup.LabelName);
            lbUpdatesSub.Text = string.Format(Translation.Strings.Manage_lbUpdatesSub, Setup.LabelSetup.LabelName);
            lbViewUpdates.Text = string.Format(Translation.Strings.Manage_lbViewUpdates, Setup.LabelSetup.LabelName);
            this.lbHelp.Text = Translation.Strings.btnHelp;

            //********** Skin Colors ****************
            SetSkin();
        }

        /// <summary>
        /// Chaining to this() builds and translates the page's own controls first. Adding the
        /// caller's controls afterwards moves them into this control's collection, because a
        /// WinForms control can have only one parent.
        /// </summary>
        public Manage(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings, PictureBox pbSettings, 
                                            KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
            : this()
        {
            this.Controls.Add(lbOverview);
            this.Controls.Add(lbScan);
            this.Controls.Add(lbManage);
            this.Controls.Add(lbTools);
            this.Controls.Add(lbVer);
            this.Controls.Add(lbDotCom);
            this.Controls.Add(lbSettings);
            this.Controls.Add(pbHelp);
            this.Controls.Add(pbSettings);
            this.Controls.Add(kbBorder1);
            this.Controls.Add(kbBorder2);

            // The scan label is among the shared header controls but is hidden while this page is
            // shown.
            lbScan.Visible = false;
        }

        /// <summary>
        /// The chained assignments give the title and the five "View" links Skin.LinksTextColor,
        /// and all body and subtitle labels Skin.GlobalTextColor. This replaces the colors set in
        /// the designer.
        /// </summary>
        private void SetSkin()
        {
            this.lbManageTitle.StateCommon.TextColor = this.lbViewHistory.StateCommon.TextColor = this.lbViewQuarantine.StateCommon.TextColor = this.lbViewAllowed.StateCommon.TextColor = this.lbViewSchedules.StateCommon.TextColor = this.lbViewUpdates.StateCommon.TextColor
                                                     = Skin.LinksTextColor;

            this.lbManageLongText.StateCommon.TextColor = this.lbHistory.StateCommon.TextColor = this.lbQuarantine.StateCommon.TextColor = this.lbAllowed.StateCommon.TextColor = this.lbSchedule.StateCommon.TextColor = this.lbUpdates.StateCommon.TextColor
                                                        = this.lbHistorySub.StateCommon.TextColor = this.lbQuarantineSub.StateCommon.TextColor = this.lbAllowedSub.StateCommon.TextColor = this.lbScheduleSub.StateCommon.TextColor = this.lbUpdatesSub.StateCommon.TextColor
                                                        = Skin.GlobalTextColor;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter is public so the host can inject itself, while only this class can read the
        /// value. Every event handler below dereferences it without a check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }
        #endregion

        #region "EventHandlers"

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        /// <summary>
        /// The designer wires both the history icon and the "View History" label to this handler,
        /// so either one opens the same page. The other four sections follow the same pairing.
        /// </summary>
        private void btnHistory_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.ManageHistory);
        }

        private void btnQuarantine_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.ManageQuarantine);
        }

        private void btnAllowed_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.ManageAlwaysAllowed);
        }

        private void btnSchedule_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.ManageScheduleScans);
        }

        private void btnUpdates_BtnClick(object sender, EventArgs e )
        {
            BaseFrm.ShowPage(Page.ManageUpdates);
        }
        #endregion

        /// <summary>
        /// A mouse press on the control's own background is forwarded with its event args, so the
        /// host form handles it rather than this control.
        /// </summary>
        private void Manage_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        /// <summary>
        /// The text "Help" opens the support address through the helper. The help icon below opens
        /// the transparent help overlay for this control instead.
        /// </summary>
        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Helper.Global.Support);
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            BaseFrm.OpenTransparentHelp(this);
        }

        /// <summary>
        /// Each icon swaps to its "_active" image on MouseEnter and back to the designer image on
        /// MouseLeave. Enter and leave must stay paired, or the icon keeps its highlighted look
        /// after the pointer has left.
        /// </summary>
        private void btnHistory_MouseEnter(object sender, EventArgs e)
        {
            btnHistory.Image = Properties.Resources.Manage_History_active;
        }

        private void btnHistory_MouseLeave(object sender, EventArgs e)
        {
            btnHistory.Image = Properties.Resources.Manage_History;
        }

        private void btnQuarantine_MouseEnter(object sender, EventArgs e)
        {
            btnQuarantine.Image = Properties.Resources.Manage_Quarantine_active;
        }

        private void btnQuarantine_MouseLeave(object sender, EventArgs e)
        {
            btnQuarantine.Image = Properties.Resources.Manage_Quarantine;
        }

        private void btnAllowed_MouseEnter(object sender, EventArgs e)
        {
            btnAllowed.Image = Properties.Resources.Manage_Always_Allowed_active;
        }

        private void btnAllowed_MouseLeave(object sender, EventArgs e)
        {
            btnAllowed.Image = Properties.Resources.Manage_Always_Allowed;
        }

        private void btnSchedule_MouseEnter(object sender, EventArgs e)
        {
            btnSchedule.Image = Properties.Resources.Manage_Schedule_Scans_active;
        }

        private void btnSchedule_MouseLeave(object sender, EventArgs e)
        {
            btnSchedule.Image = Properties.Resources.Manage_Schedule_Scans;
        }

        private void btnUpdates_MouseEnter(object sender, EventArgs e)
        {
            btnUpdates.Image = Properties.Resources.Manage_AV_Updates_active;
        }

        private void btnUpdates_MouseLeave(object sender, EventArgs e)
        {
            btnUpdates.Image = Properties.Resources.Manage_AV_Updates;
        }
    }
}
