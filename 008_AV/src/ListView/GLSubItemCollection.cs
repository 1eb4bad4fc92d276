using System.Collections;
using System.Collections.Generic;

namespace AV.ListView
{
    /// <summary>
    /// The cells of one row; cell i is shown in column i.
    /// </summary>
    public class GLSubItemCollection : IEnumerable<GLSubItem>
    {
        private readonly GLItem _item;
        private readonly List<GLSubItem> _subItems = new List<GLSubItem>();

        internal GLSubItemCollection(GLItem item)
        {
            _item = item;
        }

        public GLSubItem this[int index] => _subItems[index];

        internal int Count => _subItems.Count;

        public GLSubItem Add(string text)
        {
            var subItem = new GLSubItem { Text = text };
            Add(subItem);
            return subItem;
        }

        public void Add(GLSubItem subItem)
        {
            subItem.Item = _item;
            _subItems.Add(subItem);
            if (_item.List != null)
                _item.List.Changed();
        }

        /// <summary>
        /// The cell of the given column, adding empty cells up to it when the row is shorter.
        /// </summary>
        internal GLSubItem At(int index)
        {
            while (_subItems.Count <= index)
                Add(new GLSubItem());
            return _subItems[index];
        }

        public IEnumerator<GLSubItem> GetEnumerator() => _subItems.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _subItems.GetEnumerator();
    }
}
