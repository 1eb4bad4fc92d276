using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// Placing and dragging the borderless windows.
    /// </summary>
    public static class Window
    {
        /// <summary>
        /// Drags the window while the left button stays down, keeping the grabbed point under the
        /// cursor. x and y are relative to the control that was hit, which is not always the
        /// window, so the grab point comes from the cursor. With the button up nothing moves.
        /// </summary>
        public static void Move(IntPtr handle, int x, int y)
        {
            var form = Control.FromHandle(handle) as Form;
            if (form == null || Control.MouseButtons != MouseButtons.Left)
                return;
            var grab = new Point(Cursor.Position.X - form.Left, Cursor.Position.Y - form.Top);
            while (Control.MouseButtons == MouseButtons.Left && !form.IsDisposed)
            {
                var p = Cursor.Position;
                form.Location = new Point(p.X - grab.X, p.Y - grab.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void CenterToForm(Form form, Form parent)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
        }

        public static void CenterToScreen(Form form)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
        }
    }
}
