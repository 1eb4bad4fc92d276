namespace AV.ListView
{
    /// <summary>
    /// One cell of a row: its text, an image from the list's ImageList, the check state drawn in
    /// a check-box column, and a Key that sorting uses in place of the text when set.
    /// </summary>
    public class GLSubItem
    {
        private string _text = string.Empty;
        private int _imageIndex = -1;
        private bool _checked;

        internal GLItem Item { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                Repaint();
            }
        }

        /// <summary>
        /// Index into GlacialList.ImageList; -1 (or an index with no image) draws none.
        /// </summary>
        public int ImageIndex
        {
            get { return _imageIndex; }
            set
            {
                _imageIndex = value;
                Repaint();
            }
        }

        /// <summary>
        /// A change on a row that is in a list raises its ItemChangedEvent (SubItemChanged).
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                var list = Item?.List;
                if (list != null)
                    list.OnCheckChanged(this);
            }
        }

        /// <summary>
        /// The value sorted on instead of Text, e.g. the raw date behind a formatted date.
        /// </summary>
        public object Key { get; set; }

        private void Repaint()
        {
            var list = Item?.List;
            if (list != null)
                list.Changed();
        }
    }
}
