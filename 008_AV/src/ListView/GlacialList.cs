using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AV.ListView
{
    public enum GLControlStyles
    {
        XP
    }

    public enum GLGridLineStyles
    {
        gridNone,
        gridSolid
    }

    public enum GLGridLines
    {
        gridVertical
    }

    public enum GLGridTypes
    {
        gridNormal
    }

    /// <summary>
    /// None turns sorting off (header clicks and SortColumn do nothing). Both other kinds sort
    /// stably, so rows with equal values keep their order.
    /// </summary>
    public enum SortTypes
    {
        None,
        InsertionSort,
        QuickSort
    }

    /// <summary>
    /// Owner-drawn, double-buffered list: a header row, rows of ItemHeight with one cell per
    /// column, check boxes in the CheckBoxes columns, cell images from ImageList,
    /// row selection, sorting by header click and a vertical scroll bar when the rows overflow.
    /// A click on a check box toggles it and raises ItemChangedEvent (SubItemChanged); a click on
    /// a row raises SelectedIndexChanged when the selection or the clicked row changed, then
    /// ItemClicked.
    /// </summary>
    public class GlacialList : Control
    {
        public delegate void ClickedEventHandler(object source, ClickEventArgs e);

        private const int GlyphSize = 13;
        private const TextFormatFlags TextFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                                                  TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
        private readonly VScrollBar _scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private bool _scrollNeeded;
        private int _updating;
        private int _top;
        private int _hotRow = -1;
        private int _hotColumn = -1;
        private GLItem _focused;
        private int _sortColumn = -1;
        private bool _descending;
        private int _resizeColumn = -1;
        private int _resizeStartX;
        private int _resizeStartWidth;
        private bool _backgroundStretchToFit;

        public GlacialList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Columns = new GLColumnCollection(this);
            Items = new GLItemCollection(this);
            ItemHeight = 18;
            HeaderHeight = 22;
            HeaderVisible = true;
            HeaderFont = Font;
            Selectable = true;
            FullRowSelect = true;
            SortType = SortTypes.InsertionSort;
            GridLineStyle = GLGridLineStyles.gridSolid;
            GridLineWidth = 1F;
            GridColor = SystemColors.Control;
            SelectionColor = SystemColors.Highlight;
            SelectedTextColor = SystemColors.HighlightText;
            HotTrackingColor = SystemColors.HotTrack;
            SuperFlatHeaderColor = SystemColors.Control;
            SuperFlatClickedColor = SystemColors.ControlLight;
            _scroll.ValueChanged += (s, e) =>
            {
                _top = _scroll.Value;
                Invalidate();
            };
            Controls.Add(_scroll);
        }

        #region Events

        /// <summary>
        /// A row was clicked (after its check box, if hit, was toggled).
        /// </summary>
        public event ClickedEventHandler ItemClicked;

        /// <summary>
        /// A click changed the selection or hit another row than the last; ItemIndex -1 when it
        /// hit no row.
        /// </summary>
        public event ClickedEventHandler SelectedIndexChanged;

        public event ChangedEventHandler ItemChangedEvent;

        #endregion

        #region Properties

        public GLColumnCollection Columns { get; private set; }

        public GLItemCollection Items { get; private set; }

        /// <summary>
        /// A new list on every call, so it may be handed to Items.RemoveRange.
        /// </summary>
        public List<GLItem> SelectedItems
        {
            get { return Items.Rows.Where(i => i.Selected).ToList(); }
        }

        public bool AllowColumnResize { get; set; }
        public bool AllowMultiselect { get; set; }
        public Color AlternateBackground { get; set; }
        public bool AlternatingColors { get; set; }
        public bool AutoHeight { get; set; }
        public Color BorderColor { get; set; }
        public FlatStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public Image CheckBoxChecked { get; set; }
        public Image CheckBoxUnchecked { get; set; }
        public Image CheckBoxUncheckedDisabled { get; set; }
        public GLControlStyles ControlStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public Color GridColor { get; set; }
        public GLGridLines GridLines { get; set; }
        public bool GridLinesInHeader { get; set; }
        public GLGridLineStyles GridLineStyle { get; set; }
        public float GridLineWidth { get; set; }
        public GLGridTypes GridTypes { get; set; }
        public Font HeaderFont { get; set; }
        public int HeaderHeight { get; set; }
        public bool HeaderVisible { get; set; }
        public bool HeaderWordWrap { get; set; }
        public bool HotColumnTracking { get; set; }
        public bool HotItemTracking { get; set; }
        public Color HotTrackingColor { get; set; }
        public bool HoverEvents { get; set; }
        public int HoverTime { get; set; }
        public Image ImageColumnAccending { get; set; }
        public Image ImageColumnDescending { get; set; }
        public ImageList ImageList { get; set; }
        public int ItemHeight { get; set; }
        public bool ItemWordWrap { get; set; }
        public bool RadioButton { get; set; }
        public Image RadioChecked { get; set; }
        public Image RadioUnchecked { get; set; }
        public Image RadioUncheckedDisabled { get; set; }
        public bool Selectable { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color SelectionColor { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowFocusRect { get; set; }
        public SortTypes SortType { get; set; }
        public Color SuperFlatClickedColor { get; set; }
        public Color SuperFlatHeaderColor { get; set; }

        public bool BackgroundStretchToFit
        {
            get { return _backgroundStretchToFit; }
            set
            {
                _backgroundStretchToFit = value;
                BackgroundImageLayout = value ? ImageLayout.Stretch : ImageLayout.Tile;
            }
        }

        /// <summary>
        /// The column whose cells hold a row's checked state: the first CheckBoxes column, else 0.
        /// </summary>
        internal int CheckColumn
        {
            get
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (Columns[i].CheckBoxes)
                        return i;
                }
                return 0;
            }
        }

        private int RowHeight
        {
            get { return Math.Max(1, ItemHeight); }
        }

        private int HeaderBottom
        {
            get { return HeaderVisible ? HeaderHeight : 0; }
        }

        private int VisibleRows
        {
            get { return Math.Max(1, (ClientSize.Height - HeaderBottom) / RowHeight); }
        }

        private int GlyphWidth
        {
            get { return Math.Min(RowHeight - 2, CheckBoxUnchecked != null ? CheckBoxUnchecked.Width : GlyphSize); }
        }

        #endregion

        #region Methods

        public List<GLItem> CheckedItems()
        {
            return Items.Rows.Where(i => i.IsChecked()).ToList();
        }

        public int CheckedItemsCount()
        {
            return Items.Rows.Count(i => i.IsChecked());
        }

        /// <summary>
        /// Holds back layout and row painting until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            _updating++;
        }

        public void EndUpdate()
        {
            if (_updating > 0)
                _updating--;
            Changed();
        }

        /// <summary>
        /// Sorts the rows by the column, in the direction last chosen for it by a header click
        /// (ascending at first). A cell's Key is compared when set, else its Text; a NumericSort
        /// column compares numbers and puts values that are no number after them.
        /// </summary>
        public void SortColumn(int column)
        {
            if (SortType == SortTypes.None || column < 0 || column >= Columns.Count)
                return;
            if (column != _sortColumn)
            {
                _sortColumn = column;
                _descending = false;
            }
            bool numeric = Columns[column].NumericSort;
            var comparer = Comparer<GLItem>.Create((a, b) => Compare(Cell(a, column), Cell(b, column), numeric));
            var sorted = _descending ? Items.Rows.OrderByDescending(i => i, comparer).ToList() : Items.Rows.OrderBy(i => i, comparer).ToList();
            Items.Rows.Clear();
            Items.Rows.AddRange(sorted);
            Changed();
        }

        /// <summary>
        /// Scrolls so that the row with this index is in view.
        /// </summary>
        public void SetScroll(int index)
        {
            UpdateScroll();
            int rows = VisibleRows;
            if (index < _top)
                ScrollTo(index);
            else if (index >= _top + rows)
                ScrollTo(index - rows + 1);
        }

        /// <summary>
        /// Lays out the scroll bar and repaints, unless inside BeginUpdate; from another thread it
        /// is posted to the list's own.
        /// </summary>
        internal void Changed()
        {
            if (_updating > 0 || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Changed));
                return;
            }
            UpdateScroll();
            Invalidate();
        }

        internal void OnCheckChanged(GLSubItem subItem)
        {
            ItemChangedEvent?.Invoke(this, new ChangedEventArgs(ChangedTypes.SubItemChanged, subItem.Item));
            Changed();
        }

        private static object Cell(GLItem item, int column)
        {
            if (column >= item.SubItems.Count)
                return null;
            var cell = item.SubItems[column];
            return cell.Key ?? cell.Text;
        }

        private static int Compare(object a, object b, bool numeric)
        {
            double x, y;
            if (numeric)
            {
                bool isX = ToNumber(a, out x), isY = ToNumber(b, out y);
                if (isX && isY)
                    return x.CompareTo(y);
                if (isX != isY)
                    return isX ? -1 : 1;
            }
            if (a != null && b != null && a.GetType() == b.GetType() && !(a is string) && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool ToNumber(object value, out double number)
        {
            number = 0;
            var text = value as string;
            if (text != null)
                return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number);
            var code = Convert.GetTypeCode(value);
            if (code < TypeCode.SByte || code > TypeCode.Decimal)
                return false;
            number = Convert.ToDouble(value);
            return true;
        }

        private void UpdateScroll()
        {
            int rows = VisibleRows;
            int top = Math.Max(0, Math.Min(_top, Items.Count - rows));
            _scrollNeeded = Items.Count > rows;
            if (_scrollNeeded)
            {
                _scroll.Value = 0;
                _scroll.Maximum = Items.Count - 1;
                _scroll.LargeChange = rows;
                _scroll.Value = top;
            }
            _scroll.Visible = _scrollNeeded;
            _top = top;
        }

        private void ScrollTo(int top)
        {
            _top = Math.Max(0, Math.Min(top, Items.Count - VisibleRows));
            if (_scrollNeeded)
                _scroll.Value = _top;
            Invalidate();
        }

        private int RowAt(int y)
        {
            if (y < HeaderBottom)
                return -1;
            int row = _top + (y - HeaderBottom) / RowHeight;
            return row < Items.Count ? row : -1;
        }

        private int ColumnAt(int x)
        {
            int left = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (x >= left && x < left + Columns[i].Width)
                    return i;
                left += Columns[i].Width;
            }
            return -1;
        }

        private int ColumnEdgeAt(int x)
        {
            int right = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                right += Columns[i].Width;
                if (Math.Abs(x - right) <= 3)
                    return i;
            }
            return -1;
        }

        private int CellLeft(int column)
        {
            int left = 0;
            for (int i = 0; i < column; i++)
                left += Columns[i].Width;
            return left;
        }

        /// <summary>
        /// Makes the row (or none, -1) the clicked one: selects it as the keys say and raises the
        /// selection events.
        /// </summary>
        private void Choose(int row, Keys modifiers)
        {
            var item = row >= 0 ? Items[row] : null;
            var previous = _focused != null && _focused.List == this ? _focused : null;
            bool changed = false;
            if (Selectable)
            {
                var before = SelectedItems;
                if (item != null && AllowMultiselect && (modifiers & Keys.Control) != 0)
                {
                    item.Selected = !item.Selected;
                }
                else if (item != null && AllowMultiselect && (modifiers & Keys.Shift) != 0 && previous != null)
                {
                    int from = Math.Min(Items.Rows.IndexOf(previous), row), to = Math.Max(Items.Rows.IndexOf(previous), row);
                    for (int i = 0; i < Items.Count; i++)
                        Items[i].Selected = i >= from && i <= to;
                }
                else
                {
                    foreach (var r in Items.Rows)
                        r.Selected = r == item;
                }
                changed = !before.SequenceEqual(SelectedItems);
            }
            _focused = item;
            if (changed)
                ItemChangedEvent?.Invoke(this, new ChangedEventArgs(ChangedTypes.SelectionChanged, item));
            if (changed || previous != item)
                SelectedIndexChanged?.Invoke(this, new ClickEventArgs(row));
            Invalidate();
        }

        private void Toggle(GLItem item, int column)
        {
            var cell = item.SubItems.At(column);
            cell.Checked = !cell.Checked;
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Y < HeaderBottom)
                HeaderDown(e);
            else if (e.Button == MouseButtons.Left)
            {
                int row = RowAt(e.Y), column = ColumnAt(e.X);
                if (row >= 0 && column >= 0 && Columns[column].CheckBoxes && e.X < CellLeft(column) + Padding.Left + GlyphWidth + 4)
                    Toggle(Items[row], column);
                Choose(row, ModifierKeys);
                if (row >= 0)
                    ItemClicked?.Invoke(this, new ClickEventArgs(row));
            }
            base.OnMouseDown(e);
        }

        private void HeaderDown(MouseEventArgs e)
        {
            int edge = ColumnEdgeAt(e.X);
            if (AllowColumnResize && edge >= 0)
            {
                _resizeColumn = edge;
                _resizeStartX = e.X;
                _resizeStartWidth = Columns[edge].Width;
                Capture = true;
                return;
            }
            int column = ColumnAt(e.X);
            if (column < 0 || !Columns[column].Sortable || SortType == SortTypes.None)
                return;
            _descending = column == _sortColumn && !_descending;
            _sortColumn = column;
            SortColumn(column);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_resizeColumn >= 0)
            {
                Columns[_resizeColumn].Width = Math.Max(8, _resizeStartWidth + e.X - _resizeStartX);
                Invalidate();
            }
            else
            {
                bool onEdge = e.Y < HeaderBottom && AllowColumnResize && ColumnEdgeAt(e.X) >= 0;
                if (onEdge)
                    Cursor = Cursors.VSplit;
                else if (Cursor == Cursors.VSplit)
                    ResetCursor();
                int hotRow = RowAt(e.Y), hotColumn = e.Y < HeaderBottom ? ColumnAt(e.X) : -1;
                if ((hotRow != _hotRow && HotItemTracking) || (hotColumn != _hotColumn && HotColumnTracking))
                    Invalidate();
                _hotRow = hotRow;
                _hotColumn = hotColumn;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _resizeColumn = -1;
            Capture = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hotRow = _hotColumn = -1;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            ScrollTo(_top - e.Delta / 120 * 3);
            base.OnMouseWheel(e);
        }

        #endregion

        #region Layout and painting

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateScroll();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateScroll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int width = ClientSize.Width - (_scrollNeeded ? _scroll.Width : 0);
            if (_updating == 0)
                PaintRows(g, width);
            if (HeaderVisible)
                PaintHeader(g, width);
            base.OnPaint(e);
        }

        private void PaintHeader(Graphics g, int width)
        {
            using (var brush = new SolidBrush(SuperFlatHeaderColor))
                g.FillRectangle(brush, 0, 0, width, HeaderHeight);
            int left = 0;
            for (int c = 0; c < Columns.Count; c++)
            {
                var cell = new Rectangle(left, 0, Columns[c].Width, HeaderHeight);
                left += Columns[c].Width;
                if (HotColumnTracking && c == _hotColumn)
                {
                    using (var brush = new SolidBrush(SuperFlatClickedColor))
                        g.FillRectangle(brush, cell);
                }
                int right = cell.Right - 2;
                var arrow = _descending ? ImageColumnDescending : ImageColumnAccending;
                if (c == _sortColumn && SortType != SortTypes.None && arrow != null)
                {
                    right -= arrow.Width;
                    g.DrawImage(arrow, right, (HeaderHeight - arrow.Height) / 2, arrow.Width, arrow.Height);
                    right -= 2;
                }
                var textRect = new Rectangle(cell.X + Padding.Left, 0, right - cell.X - Padding.Left, HeaderHeight);
                TextRenderer.DrawText(g, Columns[c].Text, HeaderFont ?? Font, textRect, ForeColor, TextFlags);
            }
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, width, HeaderHeight - 1);
        }

        private void PaintRows(Graphics g, int width)
        {
            int rowHeight = RowHeight, y = HeaderBottom;
            for (int i = _top; i < Items.Count && y < ClientSize.Height; i++, y += rowHeight)
            {
                var item = Items[i];
                var rowRect = new Rectangle(0, y, width, rowHeight);
                if (item.Selected)
                {
                    var fill = !FullRowSelect && Columns.Count > 0 ? new Rectangle(0, y, Columns[0].Width, rowHeight) : rowRect;
                    using (var brush = new SolidBrush(SelectionColor))
                        g.FillRectangle(brush, fill);
                }
                int left = 0;
                for (int c = 0; c < Columns.Count; c++)
                {
                    var cell = new Rectangle(left, y, Math.Min(Columns[c].Width, width - left), rowHeight);
                    left += Columns[c].Width;
                    if (cell.Width > 0)
                        PaintCell(g, item, c, cell);
                }
                if (HotItemTracking && i == _hotRow)
                {
                    using (var pen = new Pen(Color.FromArgb(96, HotTrackingColor)))
                        g.DrawRectangle(pen, 0, y, width - 1, rowHeight - 1);
                }
            }
            if (GridLineStyle == GLGridLineStyles.gridSolid && GridLines == GLGridLines.gridVertical && GridLineWidth > 0)
            {
                using (var pen = new Pen(GridColor, GridLineWidth))
                {
                    int x = 0;
                    for (int c = 0; c < Columns.Count; c++)
                    {
                        x += Columns[c].Width;
                        g.DrawLine(pen, x - 1, HeaderBottom, x - 1, ClientSize.Height);
                    }
                }
            }
        }

        private void PaintCell(Graphics g, GLItem item, int column, Rectangle cell)
        {
            var sub = column < item.SubItems.Count ? item.SubItems[column] : null;
            int x = cell.X + Padding.Left;
            g.SetClip(cell);
            if (Columns[column].CheckBoxes)
                x = PaintGlyph(g, sub != null && sub.Checked, x, cell);
            if (sub != null && ImageList != null && sub.ImageIndex >= 0 && sub.ImageIndex < ImageList.Images.Count)
            {
                var size = ImageList.ImageSize;
                ImageList.Draw(g, x, cell.Y + (cell.Height - size.Height) / 2, sub.ImageIndex);
                x += size.Width + 3;
            }
            if (sub != null && !string.IsNullOrEmpty(sub.Text))
            {
                bool selected = item.Selected && (FullRowSelect || column == 0);
                var color = !Enabled ? SystemColors.GrayText : selected ? SelectedTextColor : ForeColor;
                TextRenderer.DrawText(g, sub.Text, Font, new Rectangle(x, cell.Y, cell.Right - x - 2, cell.Height), color, TextFlags);
            }
            g.ResetClip();
        }

        /// <summary>
        /// Draws the check box from its image, or with ControlPaint when the image is null, and
        /// returns where the cell's content goes on.
        /// </summary>
        private int PaintGlyph(Graphics g, bool check, int x, Rectangle cell)
        {
            var image = check ? CheckBoxChecked : Enabled ? CheckBoxUnchecked : CheckBoxUncheckedDisabled ?? CheckBoxUnchecked;
            int size = GlyphWidth;
            var box = new Rectangle(x, cell.Y + (cell.Height - size) / 2, size, size);
            if (image != null)
                g.DrawImage(image, box);
            else
            {
                var state = ButtonState.Flat | (check ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive);
                ControlPaint.DrawCheckBox(g, box, state);
            }
            return x + size + 4;
        }

        #endregion
    }
}
