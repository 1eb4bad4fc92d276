/*
 * Gives a flow layout panel user-drawn, double-buffered painting and permits a transparent
 * background colour, so it can sit over other content without flicker.
 */
using System.Windows.Forms;

namespace AV
{
    public class TransparentFlowPanel : FlowLayoutPanel
    {
        public TransparentFlowPanel()
        {
            // Without SupportsTransparentBackColor, setting BackColor to a colour with alpha below
            // 255 would throw; AllPaintingInWmPaint with DoubleBuffer cuts repaint flicker.
            SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.UserMouse |
                ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
