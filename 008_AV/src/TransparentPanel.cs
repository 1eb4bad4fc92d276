using System.Windows.Forms;

namespace AV
{
    public class TransparentPanel : Panel
    {
        /// <summary>
        /// Turns on user painting with double buffering, so a transparent BackColor can be used
        /// without flicker.
        /// </summary>
        public TransparentPanel()
        {
            SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
