/*
 * Clips the ImageButton to an ellipse rebuilt on every resize, so drawing and mouse hits fall only
 * inside it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AV.Buttons
{
    public class CircularImageButton : ImageButton
    {
        #region Methods

        /// <summary>
        /// For a 100x40 client the ellipse box is (-10,-5,115,45), which overhangs 10 px left, 5 px
        /// right and 5 px above.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            var path = new GraphicsPath();
            
            // Ellipse < x,y,w,h >
            path.AddEllipse(new Rectangle(-10, -5, (ClientSize.Width + 15), (ClientSize.Height + 5)));
            this.Region = new Region(path);
            base.OnResize(e);
        }
        #endregion Methods
    }
}
