namespace AV.ListView
{
    /// <summary>
    /// One column of a GlacialList: header text and width, whether its cells carry a check box,
    /// and whether a header click sorts by it (as numbers when NumericSort is set).
    /// </summary>
    public class GLColumn
    {
        private bool _checkBoxes;

        internal GLColumn(string text, int width)
        {
            Text = text;
            Width = width;
        }

        internal string Text { get; set; }

        internal int Width { get; set; }

        internal GlacialList List { get; set; }

        /// <summary>
        /// Cells of this column draw a check box (or a radio button in RadioButton mode) before
        /// their text. The first such column holds the row's checked state.
        /// </summary>
        public bool CheckBoxes
        {
            get { return _checkBoxes; }
            set
            {
                _checkBoxes = value;
                if (List != null)
                    List.Changed();
            }
        }

        public bool NumericSort { get; set; }

        public bool Sortable { get; set; }
    }
}
