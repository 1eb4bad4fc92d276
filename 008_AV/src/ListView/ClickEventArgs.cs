using System;

namespace AV.ListView
{
    /// <summary>
    /// Carried by GlacialList.ItemClicked and SelectedIndexChanged. ItemIndex is the row under the
    /// click, or -1 when the click hit no row.
    /// </summary>
    public class ClickEventArgs : EventArgs
    {
        internal ClickEventArgs(int itemIndex)
        {
            ItemIndex = itemIndex;
        }

        public int ItemIndex { get; private set; }
    }
}
