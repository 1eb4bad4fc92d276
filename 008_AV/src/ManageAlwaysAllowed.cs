/*
 * Shows the always-allowed exclusions, lets the user add entries through a modal dialog, and lets
 * them check and delete entries. The list is reloaded from AvSrvEngine.AlwaysAllowed.Load in
 * UpdateGui. After each add or delete, the whole displayed list is sent to
 * Global.Proxy.UpdateAlwaysAllowed. Each row keeps its ExcludedItem in Tag, which is how the list
 * is rebuilt for saving. Close, minimize, drag, back and page navigation are all passed to
 * BaseFrm, so the owner must set BaseFrm before the user interacts with the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AV.Buttons;
using AV.ListView;
using AV.Translation;

using ComponentFactory.Krypton.Toolkit;

using Helper;

using Setup;

using AvSrvEngine;

namespace AV
{
    public partial class ManageAlwaysAllowed : UserControl
    {
        #region Init

        public ManageAlwaysAllowed()
        {
            InitializeComponent();
            // The designer declares the list field but never creates it, so this call must come
            // before the column setup below, which would otherwise dereference a null list.
            InitializeList();

            lbManageTitle.Text = string.Format(Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Strings.Manage_lbManageLongText;
            lbAllowed.Text = Strings.Manage_lbAllowed;

            btnAdd.Text = Strings.Add;
            btnSelectAll.Text = Strings.SelectAll;            
            btnDelete.Text = Strings.Delete_from_list;
            btnBack.Text = Strings.Back;

            lbHelp.Text = Strings.btnHelp;

            // Widths are scaled by BaseForm.DpiRatio and truncated by the int cast. At ratio 1 the
            // three columns total 764, which fits the 780-wide list. At ratio 1.25 the first
            // column becomes 680.
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(544 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Type, (int) (110*BaseForm.DpiRatio));
            list.Columns.Add(Strings.Date_added, (int)(110 * BaseForm.DpiRatio));
            // Only the first column gets checkboxes, and CheckedItems and CheckedItemsCount depend
            // on these checks.
            list.Columns[0].CheckBoxes = true;
            btnDelete.Enabled = false;

            SetSkin();
        }

        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = Skin.LinksTextColor;
            lbManageLongText.StateCommon.TextColor = lbAllowed.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only this class can read the property. Every chrome and navigation handler dereferences
        /// it without a null check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// Adds the host's shared header controls to this page. In WinForms, adding a control to a
        /// new Controls collection takes it out of its previous parent. The scan label is then
        /// hidden on this page.
        /// </summary>
        public ManageAlwaysAllowed(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage,
            KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonWrapLabel lbSettings,
            PictureBox pbSettings, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
            : this()
        {

            this.Controls.Add(lbOverview);
            this.Controls.Add(lbScan);
            this.Controls.Add(lbManage);
            this.Controls.Add(lbTools);
            this.Controls.Add(lbVer);
            this.Controls.Add(lbDotCom);
            this.Controls.Add(lbSettings);
            this.Controls.Add(pbSettings);
            this.Controls.Add(kbBorder1);
            this.Controls.Add(kbBorder2);

            lbScan.Visible = false;
        }

        #endregion

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void ManageAlwaysAllowed_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        /// <summary>
        /// The list is cleared before refilling so that repeated calls do not duplicate rows.
        /// BeginUpdate and EndUpdate hold back redraws during the bulk fill. Because the old checks
        /// are lost, the buttons are recomputed afterwards.
        /// </summary>
        public void UpdateGui()
        {
            list.BeginUpdate();
            list.Items.Clear();
            AvSrvEngine.AlwaysAllowed items = AvSrvEngine.AlwaysAllowed.Load(null);
            foreach (AvSrvEngine.ExcludedItem item in items.Items)
            {
                AddItemToList(item);
            }
            list.EndUpdate();
            UpdateButtons();
        }

        /// <summary>
        /// Sub-items are added in column order: value, type, then short date. Tag must hold the
        /// ExcludedItem because UpdateAlwaysAllowed casts it back.
        /// </summary>
        private void AddItemToList(ExcludedItem excludedItem)
        {
            GLItem item = new GLItem();
            item.SubItems.Add(excludedItem.Value);
            item.SubItems.Add(excludedItem.Type.ToString());
            item.SubItems.Add(excludedItem.DateAdded.ToShortDateString());
            item.Tag = excludedItem;
            list.Items.Add(item);
            list.Refresh();
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }

        private void btnAdd_BtnClick(object sender, EventArgs e)
        {
            // The dim overlay stays up while ShowDialog blocks, and it is removed once the dialog
            // closes. A null Item leaves the list and the stored data unchanged.
            BaseFrm.DimAll();
            popAddAllowed popAdd = new popAddAllowed();
            popAdd.ShowDialog();
            BaseFrm.UnDimAll();
            if (popAdd.Item != null)
            {
                AddItemToList(popAdd.Item);
                UpdateAlwaysAllowed();
            }
            // Only the enabled state of select-all is refreshed here. Its text and the delete
            // button keep their previous state.
            btnSelectAll.Enabled = list.Items.Count > 0;
        }

        private void btnSelectAll_BtnClick(object sender, EventArgs e)
        {
            // The button's current text serves as the toggle state. UpdateButtons then derives the
            // text again from the real check count.
            if (btnSelectAll.Text == Strings.btnUnselectAll)
            {
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(false);
                }
                btnSelectAll.Text = Strings.SelectAll;
            }
            else
            {
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(true);
                }
                btnSelectAll.Text = Strings.btnUnselectAll;
            }
            UpdateButtons();
        }

        /// <summary>
        /// The remaining rows are saved at once. If nothing is left, select-all is reset to its
        /// default text and disabled.
        /// </summary>
        private void btnDelete_BtnClick(object sender, EventArgs e)
        {
            list.Items.RemoveRange(list.CheckedItems());
            list.Refresh();
            btnDelete.Enabled = false;
            UpdateAlwaysAllowed();

            bool isEmpty = list.Items.Count == 0;
            if (isEmpty)
            {
                btnSelectAll.Text = Strings.SelectAll;
            }
            btnSelectAll.Enabled = !isEmpty;
        }

        private void list_ItemClicked(object sender, ClickEventArgs e)
        {
            // A click may toggle a row's checkbox, so the button states are recomputed from the
            // check count.
            btnDelete.Enabled = list.CheckedItemsCount() > 0;
            UpdateButtons();
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            // Opens the support address held in Global.Support.
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// Sends the complete list in display order rather than a difference. The capacity is
        /// preset to the row count, and every row's Tag must be an ExcludedItem.
        /// </summary>
        private void UpdateAlwaysAllowed()
        {
            List<ExcludedItem> alwaysAllowed = new List<ExcludedItem>(list.Items.Count);
            foreach (GLItem item in list.Items)
            {
                alwaysAllowed.Add((ExcludedItem)item.Tag);
            }
            Global.Proxy.UpdateAlwaysAllowed(alwaysAllowed);
        }

        private void UpdateButtons()
        {
            btnSelectAll.Enabled = list.Items.Count > 0;
            // The Items.Count > 0 test keeps an empty list on the select-all text. For example,
            // with 0 items and 0 checked, 0 == 0 alone would wrongly show unselect-all. With 3 of
            // 3 checked, the button offers unselect-all.
            btnSelectAll.Text = (list.Items.Count > 0 && list.Items.Count == list.CheckedItemsCount()) ? Strings.btnUnselectAll : Strings.SelectAll;
            // Delete stays available while at least one row is checked.
            btnDelete.Enabled = list.CheckedItemsCount() > 0;
        }

        private void InitializeList()
        {
            // The list is built in code instead of the designer. Its only event hookup is
            // ItemClicked, below.
            this.list = new AV.ListView.GlacialList();
            // 
            // list
            // 
            this.list.AllowColumnResize = true;
            this.list.AllowMultiselect = false;
            this.list.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.list.AlternatingColors = false;
            this.list.AutoHeight = false;
            this.list.BackColor = System.Drawing.Color.White;
            this.list.BackgroundStretchToFit = true;
            this.list.BorderColor = System.Drawing.Color.Black;
            this.list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            this.list.BorderWidth = 0;
            this.list.CheckBoxChecked = global::AV.Properties.Resources.checkbox_check;
            this.list.CheckBoxUnchecked = global::AV.Properties.Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = global::AV.Properties.Resources.checkbox_uncheck;
            this.list.ControlStyle = AV.ListView.GLControlStyles.XP;
            this.list.ForeColor = System.Drawing.Color.Black;
            this.list.FullRowSelect = true;
            this.list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.list.GridLines = AV.ListView.GLGridLines.gridVertical;
            this.list.GridLinesInHeader = false;
            this.list.GridLineStyle = AV.ListView.GLGridLineStyles.gridSolid;
            this.list.GridLineWidth = 1;
            this.list.GridTypes = AV.ListView.GLGridTypes.gridNormal;
            this.list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.HeaderHeight = 22;
            this.list.HeaderVisible = true;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = true;
            this.list.HotTrackingColor = System.Drawing.Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = global::AV.Properties.Resources.triangle2;
            this.list.ImageColumnDescending = global::AV.Properties.Resources.triangle1;
            this.list.ImageList = null;
            this.list.ItemHeight = 24;
            this.list.ItemWordWrap = false;
            // It sits at y 250 with height 210 and so ends at 460. That places it below the
            // allowed label, which ends at 227, and above the button row at 470.
            this.list.Location = new System.Drawing.Point(35, 250);
            this.list.Name = "list";
            this.list.RadioButton = false;
            this.list.RadioChecked = null;
            this.list.RadioUnchecked = null;
            this.list.RadioUncheckedDisabled = null;
            this.list.Selectable = true;
            this.list.SelectedTextColor = System.Drawing.Color.Black;
            this.list.SelectionColor = System.Drawing.Color.Lavender;
            this.list.ShowBorder = false;
            this.list.ShowFocusRect = false;
            this.list.Size = new System.Drawing.Size(780, 210);
            this.list.SortType = AV.ListView.SortTypes.InsertionSort;
            this.list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            this.list.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";         
            this.list.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);

            // This handler is the only thing that reacts to clicks on rows.
            this.list.ItemClicked += new AV.ListView.GlacialList.ClickedEventHandler(this.list_ItemClicked);

            // Layout is suspended around the add so the control is laid out only once.
            this.SuspendLayout();
            this.Controls.Add(this.list);
            this.ResumeLayout();
        }

    }
}
