/*
 * A flow layout panel that paints itself, double-buffered, and accepts a transparent back color.
 */
using System.Windows.Forms;

namespace AV
{
    public class TransparentFlowPanel : FlowLayoutPanel
    {
        public TransparentFlowPanel()
        {
            // SupportsTransparentBackColor lets BackColor be Color.Transparent, and
            // AllPaintingInWmPaint with DoubleBuffer reduces flicker on repaint.
            SetStyle(ControlStyles.UserPaint
                   | ControlStyles.ResizeRedraw
                   | ControlStyles.Selectable
                   | ControlStyles.UserMouse
                   | ControlStyles.SupportsTransparentBackColor
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.DoubleBuffer, true);
        }
    }
}
