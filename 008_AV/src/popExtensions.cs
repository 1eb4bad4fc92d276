/*
 * Runs a borderless dialog where the user edits a checkable list of file extensions. The
 * constructor lays out the designer controls, builds the list in code, sets translated captions
 * and fills rows from the passed Extensions. Each row keeps its Extension object in Tag, so Add,
 * Delete and Defaults change only the rows, and OK copies the rows back into the Extensions
 * property with their check states and sets DialogResult.OK. Cancel and the close button close the
 * form without copying rows back.
 */
#region

using System;
using System.Windows.Forms;
using AV.Buttons;
using AV.ListView;
using AV.Translation;
using AvSrvEngine;
using Helper;

#endregion

namespace AV
{
    public partial class popExtensions : Form
    {
        /// <summary>
        /// Holds what OK writes; until OK it is the object from the field initializer or from
        /// Defaults, not the one passed to the constructor.
        /// </summary>
        public Extensions Extensions { get { return _extensions; } }
        Extensions _extensions = new Extensions();
        public popExtensions(Extensions extensions)
        {
            InitializeComponent();
            // Must run before LoadExtensions, because it creates the list control that
            // LoadExtensions fills.
            InitializeList();
            btnCancel.Text = Strings.Cancel;
            btnOK.Text = Strings.OK;
            btnAdd.Text = Strings.Add;
            btnDelete.Text = Strings.Delete;
            btnDefault.Text = Strings.btnDefaults;
            lbAPFile.Text = Strings.popExtensions_InitializeComponent_AP_File_Extensions__Advanced_;
            lbNew.Text = Strings.popExtensions_InitializeComponent_New_Extension_;
            // Formatting with an empty string fills a {0} placeholder in the translated text with
            // nothing.
            lbConfigure.Text = string.Format(Strings.popExtensions_InitializeComponent_Files_with_these_extensions, string.Empty);
            SetSkin();
            LoadExtensions(extensions);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // double-buffered, bottom to top. This cuts flicker on the stretched
                // background image.
                cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return cp;
            }
        }

        private void SetSkin()
        {
            lbConfigure.StateCommon.TextColor = lbNew.StateCommon.TextColor = lbAPFile.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Clears and refills the rows in one batched update; Tag keeps the same Extension object,
        /// so OK later writes check states straight into these objects.
        /// </summary>
        void LoadExtensions(Extensions extensions)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (Extension extension in extensions.Items)
            {
                var item = new GLItem(extension.Name);
                item.SetChecked(extension.Checked);
                item.Tag = extension;
                list.Items.Add(item);
            }
            list.EndUpdate();
            list.Invalidate();
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            // Rebuilding from the rows makes deletions and additions reach the result, in row
            // order, so extensions added in this session come first.
            _extensions.Items.Clear();
            foreach (GLItem item in list.Items)
            {
                var extension = (Extension)item.Tag;
                extension.Checked = item.IsChecked();
                _extensions.Items.Add(extension);
            }
            // Setting DialogResult closes a modal form and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_BtnClick(object sender, EventArgs e)
        {
            // Puts a dot in front of the typed text and uppercases it, so "txt" becomes ".TXT"; an
            // empty box becomes ".".
            if (tbExt.TextLength > 0)
            {
                if (tbExt.Text[0] != '.') tbExt.Text = "." + tbExt.Text;
            }
            else tbExt.Text = ".";
            var extension = new Extension(tbExt.Text.ToUpper());
            var item = new GLItem(extension.Name);
            // Builds a new sequence with the new row first and the old rows after it, then
            // replaces the list contents, so the addition shows at the top.
            var list2 = new System.Collections.Generic.List<GLItem>(list.Items.Count);
            item.Tag = extension;
            item.SetChecked(extension.Checked);
            list2.Add(item);
            foreach (GLItem item1 in list.Items)
            {
                list2.Add(item1);
            }
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(list2.ToArray());
            list.EndUpdate();
            tbExt.Text = string.Empty;
            // Delete stays off until a selection event turns it back on.
            btnDelete.Enabled = false;

        }

        private void tbExt_TextChanged(object sender, EventArgs e)
        {
            // The box is multiline, so a lone Enter can leave a newline in it; clearing it keeps
            // the box empty. An empty box returns early and leaves Add's state unchanged.
            if (tbExt.Text == Environment.NewLine) tbExt.Text = string.Empty;
            if (tbExt.Text.Length == 0) return;
            // One leading dot is stripped before validation, so ".txt" and "txt" are checked the
            // same way.
            btnAdd.Enabled = Helper.Helper.IsFileExtensionValid(tbExt.Text[0] == '.' ? tbExt.Text.Substring(1) : tbExt.Text);
        }

        private void btnDelete_BtnClick(object sender, EventArgs e)
        {
            // Nothing selected means nothing to remove, and the button state is left alone.
            if (list.SelectedItems.Count == 0) return;
            btnDelete.Enabled = false;
            list.BeginUpdate();
            list.Items.RemoveRange(list.SelectedItems);
            list.EndUpdate();
        }

        private void btnDefault_BtnClick(object sender, EventArgs e)
        {
            // Replaces the working collection with a fresh Extensions and shows its items; those
            // rows now tag objects inside _extensions itself, which OK clears and refills from the
            // rows.
            _extensions = new Extensions();
            LoadExtensions(_extensions);
        }

        private void list_SelectedIndexChanged(object sender, ClickEventArgs e)
        {
            // Turns Delete on when rows are selected or when the click hit a row (ItemIndex other
            // than -1).
            btnDelete.Enabled = (list.SelectedItems.Count > 0) || e.ItemIndex != -1;
        }

        private void list_ItemChanged(object sender, ChangedEventArgs e)
        {
            // Only selection changes affect Delete; other item changes, such as checkbox toggles,
            // are ignored.
            if (e.ChangedType != ChangedTypes.SelectionChanged) return;
            btnDelete.Enabled =  list.SelectedItems.Count > 0;
        }

        private void popExtensions_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter before the text box. Enter adds a valid
            // extension, otherwise it clears the box.
            if (e.KeyData != Keys.Return) return;
            if (btnAdd.Enabled) btnAdd_BtnClick(this, EventArgs.Empty);
            else tbExt.Text = string.Empty;
            // Adding empties the box, and TextChanged returns early on empty text without touching
            // Add, so Add is turned off here.
            btnAdd.Enabled = false;
            e.Handled = true;
        }

        void InitializeList()
        {
            list = new GlacialList();
            // The single checkbox column is scaled by BaseForm.DpiRatio, so a ratio of 1.5 gives
            // 216 pixels.
            list.Columns.Add("", (int)(144 * BaseForm.DpiRatio));
            list.Columns[0].CheckBoxes = true;
            list.AllowColumnResize = true;
            list.AllowMultiselect = true;
            list.AlternateBackground = System.Drawing.Color.FromArgb(224, 224, 224);
            list.AlternatingColors = false;
            list.AutoHeight = false;
            list.BackColor = System.Drawing.Color.White;
            list.BackgroundStretchToFit = true;
            list.BorderColor = System.Drawing.Color.Black;
            list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            list.BorderWidth = 0;
            list.CheckBoxChecked = global::AV.Properties.Resources.checkbox_check;
            list.CheckBoxUnchecked = global::AV.Properties.Resources.checkbox_uncheck;
            list.CheckBoxUncheckedDisabled = global::AV.Properties.Resources.checkbox_uncheck;
            list.ControlStyle = GLControlStyles.XP;
            list.ForeColor = System.Drawing.Color.Black;
            list.FullRowSelect = true;
            list.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            list.GridLines = GLGridLines.gridVertical;
            list.GridLinesInHeader = false;
            list.GridLineStyle = GLGridLineStyles.gridNone;
            list.GridLineWidth = 1F;
            list.GridTypes = GLGridTypes.gridNormal;
            list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            list.HeaderHeight = 22;
            list.HeaderVisible = false;
            list.HeaderWordWrap = false;
            list.HotColumnTracking = false;
            list.HotItemTracking = true;
            list.HotTrackingColor = System.Drawing.Color.SlateGray;
            list.HoverEvents = false;
            list.HoverTime = 1;
            list.ImageColumnAccending = global::AV.Properties.Resources.triangle2;
            list.ImageColumnDescending = global::AV.Properties.Resources.triangle1;
            list.ImageList = null;
            list.ItemHeight = 24;
            list.ItemWordWrap = false;
            list.Location = new System.Drawing.Point(43, 190);
            list.Name = "list";
            list.RadioButton = false;
            list.RadioChecked = null;
            list.RadioUnchecked = null;
            list.RadioUncheckedDisabled = null;
            list.Selectable = true;
            list.SelectedTextColor = System.Drawing.Color.Black;
            list.SelectionColor = System.Drawing.Color.Lavender;
            list.ShowBorder = false;
            list.ShowFocusRect = false;
            list.Size = new System.Drawing.Size(160, 282);
            list.SortType = SortTypes.None;
            list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            list.SuperFlatHeaderColor = System.Drawing.Color.White;
            list.TabIndex = 325;
            list.Text = "list";
            list.Padding = new Padding(5, 0, 0, 0);
            // Selection events are wired here because the list is built in code rather than by the
            // designer.
            list.ItemChangedEvent += list_ItemChanged;
            list.SelectedIndexChanged += list_SelectedIndexChanged;
            // Layout is suspended while the list is added to Controls and resumed afterwards.
            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }
    }
}
