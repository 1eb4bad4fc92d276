using System.Collections.Generic;

namespace AV.ListView
{
    /// <summary>
    /// The columns of a GlacialList, left to right.
    /// </summary>
    public class GLColumnCollection
    {
        private readonly GlacialList _list;
        private readonly List<GLColumn> _columns = new List<GLColumn>();

        internal GLColumnCollection(GlacialList list)
        {
            _list = list;
        }

        public GLColumn this[int index] => _columns[index];

        internal int Count => _columns.Count;

        public GLColumn Add(string text, int width)
        {
            var column = new GLColumn(text, width) { List = _list };
            _columns.Add(column);
            _list.Changed();
            return column;
        }
    }
}
