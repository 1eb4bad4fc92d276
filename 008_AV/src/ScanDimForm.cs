using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// Lies over the main window while a popup is open: a darkened picture of the window, so the
    /// dimming needs no window opacity (which not every display offers).
    /// </summary>
    public class ScanDimForm : Form
    {
        public ScanDimForm(BaseForm baseFrm)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = baseFrm.Bounds;
            BackColor = Color.Black;
            BackgroundImageLayout = ImageLayout.None;
            var picture = new Bitmap(baseFrm.Width, baseFrm.Height);
            try
            {
                baseFrm.DrawToBitmap(picture, new Rectangle(Point.Empty, baseFrm.Size));
            }
            catch
            {
                // Without a picture the overlay stays plain dark.
            }
            var dark = new Bitmap(picture.Width, picture.Height);
            using (var g = Graphics.FromImage(dark))
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(new ColorMatrix { Matrix00 = 0.45f, Matrix11 = 0.45f, Matrix22 = 0.45f });
                g.DrawImage(picture, new Rectangle(Point.Empty, picture.Size), 0, 0, picture.Width, picture.Height, GraphicsUnit.Pixel, attributes);
            }
            picture.Dispose();
            BackgroundImage = dark;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && BackgroundImage != null)
                BackgroundImage.Dispose();
            base.Dispose(disposing);
        }
    }
}
