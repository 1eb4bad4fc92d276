using System;

namespace AV.ListView
{
    /// <summary>
    /// What changed in a list: a sub-item of a row (its check box) or the row selection.
    /// </summary>
    public enum ChangedTypes
    {
        SubItemChanged,
        SelectionChanged
    }

    public delegate void ChangedEventHandler(object source, ChangedEventArgs e);

    /// <summary>
    /// Carried by GlacialList.ItemChangedEvent: the kind of change and the row it happened to.
    /// </summary>
    public class ChangedEventArgs : EventArgs
    {
        internal ChangedEventArgs(ChangedTypes changedType, GLItem item)
        {
            ChangedType = changedType;
            Item = item;
        }

        public ChangedTypes ChangedType { get; private set; }

        public GLItem Item { get; private set; }
    }
}
