/*
 * Makes copies of resource images in 32-bit premultiplied ARGB format for the application's pages.
 * Every field is filled from Resources.Overview, so all fourteen images are separate copies of the
 * same picture. Field initializers run on each construction, so each FastImage instance builds its
 * own fourteen copies.
 */
using System.Drawing;
using System.Drawing.Imaging;
using AV.Properties;

namespace AV
{
    public class FastImage
    {
        /// <summary>
        /// Draws the original pixel for pixel onto a new canvas of the same size in premultiplied
        /// ARGB and returns a clone of that canvas. The Graphics object and the canvas are disposed
        /// before returning.
        /// </summary>
        private static Image LoadImage(Image original)
        {
            Image img = null;
            Bitmap canvas = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppPArgb);

            // Copies the original's DPI, so the converted image is drawn at the same physical size
            // as the source.
            canvas.SetResolution(original.HorizontalResolution, original.VerticalResolution);

            Graphics g = Graphics.FromImage(canvas);
            g.DrawImage(original,
                        new Rectangle(new Point(0, 0), canvas.Size),
                        new Rectangle(new Point(0, 0), canvas.Size),
                        GraphicsUnit.Pixel);

            // The clone is taken before the canvas is disposed, so the returned image stays usable
            // after disposal.
            img = (Image)canvas.Clone();
            g.Dispose();
            canvas.Dispose();

            return img;
        }

        public readonly Image PgOverview = LoadImage(Resources.Overview);
        public readonly Image PgScan = LoadImage(Resources.Overview);
        public readonly Image PgScanInProgress = LoadImage(Resources.Overview);
        public readonly Image PgScanFinished = LoadImage(Resources.Overview);
        public readonly Image PgManage = LoadImage(Resources.Overview);
        public readonly Image PgManageHistory = LoadImage(Resources.Overview);
        public readonly Image PgManageAlwaysAllowed = LoadImage(Resources.Overview);
        public readonly Image PgManageScheduleScans = LoadImage(Resources.Overview);
        public readonly Image PgManageUpdates = LoadImage(Resources.Overview);
        public readonly Image PgManageQuarantine = LoadImage(Resources.Overview);
        public readonly Image PgTools = LoadImage(Resources.Overview);
        public readonly Image PgToolsHistory = LoadImage(Resources.Overview);
        public readonly Image PgToolsPCExplorer = LoadImage(Resources.Overview);
        public readonly Image PgToolsSecure = LoadImage(Resources.Overview);
    }
}
