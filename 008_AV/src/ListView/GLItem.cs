namespace AV.ListView
{
    /// <summary>
    /// One row of a GlacialList. Text is the first cell's text; the row's checked state is the
    /// check of the cell in the list's check-box column (the first column when none is set).
    /// </summary>
    public class GLItem
    {
        public GLItem()
        {
            SubItems = new GLSubItemCollection(this);
        }

        public GLItem(string text) : this()
        {
            SubItems.Add(text);
        }

        internal GlacialList List { get; set; }

        internal bool Selected { get; set; }

        public GLSubItemCollection SubItems { get; private set; }

        public object Tag { get; set; }

        /// <summary>
        /// Null while the row has no cell.
        /// </summary>
        public string Text
        {
            get { return SubItems.Count > 0 ? SubItems[0].Text : null; }
            set { SubItems.At(0).Text = value; }
        }

        public void SetChecked(bool check)
        {
            SubItems.At(CheckColumn).Checked = check;
        }

        public bool IsChecked()
        {
            int column = CheckColumn;
            return column < SubItems.Count && SubItems[column].Checked;
        }

        private int CheckColumn => List != null ? List.CheckColumn : 0;
    }
}
