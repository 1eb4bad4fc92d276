using System.Collections;
using System.Collections.Generic;

namespace AV.ListView
{
    /// <summary>
    /// The rows of a GlacialList in display order. Removing a row also drops it from the selection.
    /// </summary>
    public class GLItemCollection : IEnumerable
    {
        private readonly GlacialList _list;

        internal GLItemCollection(GlacialList list)
        {
            _list = list;
        }

        internal List<GLItem> Rows { get; } = new List<GLItem>();

        public GLItem this[int index] => Rows[index];

        public int Count => Rows.Count;

        public void Add(GLItem item)
        {
            item.List = _list;
            Rows.Add(item);
            _list.Changed();
        }

        public GLItem Add(string text)
        {
            var item = new GLItem(text);
            Add(item);
            return item;
        }

        public void AddRange(GLItem[] items)
        {
            foreach (var item in items)
                item.List = _list;
            Rows.AddRange(items);
            _list.Changed();
        }

        public void Remove(GLItem item)
        {
            RemoveRange(new[] { item });
        }

        /// <summary>
        /// The rows are gathered first, so a list built from this collection (CheckedItems,
        /// SelectedItems) may be passed.
        /// </summary>
        public void RemoveRange(IEnumerable<GLItem> items)
        {
            var remove = new HashSet<GLItem>(items);
            Rows.RemoveAll(remove.Contains);
            foreach (var item in remove)
                Leave(item);
            _list.Changed();
        }

        public void Clear()
        {
            foreach (var item in Rows)
                Leave(item);
            Rows.Clear();
            _list.Changed();
        }

        public IEnumerator GetEnumerator() => Rows.GetEnumerator();

        private void Leave(GLItem item)
        {
            if (item.List != _list)
                return;
            item.List = null;
            item.Selected = false;
        }
    }
}
