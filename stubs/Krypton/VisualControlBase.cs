// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. The base of the painted controls (a plain
// Control that tracks hover and press and is transparent where it draws nothing) and the drawing
// they share: back colours and image, border sides, and an image-plus-text content block.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class VisualControlBase : Control
    {
        private PaletteMode _paletteMode = PaletteMode.Global;
        internal bool Tracking, Pressed;
        internal Point DownAt;

        internal VisualControlBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        /// <summary>Kept as set; the stand-in draws every mode alike.</summary>
        public PaletteMode PaletteMode
        {
            get { return _paletteMode; }
            set { _paletteMode = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e) { Tracking = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { Tracking = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { Pressed = true; DownAt = e.Location; Invalidate(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { Pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            if (AutoSize && Parent != null) Parent.PerformLayout(this, "Text");
            base.OnTextChanged(e);
        }
    }

    /// <summary>Drawing shared by the stand-in controls.</summary>
    internal static class Draw
    {
        /// <summary>The first set value along a chain of states, else the default.</summary>
        internal static T Pick<TP, T>(TP[] chain, Func<TP, T> get, Func<T, bool> isSet, T dflt)
        {
            foreach (TP p in chain)
            {
                if (p == null) continue;
                T v = get(p);
                if (isSet(v)) return v;
            }
            return dflt;
        }

        internal static bool Set(Color c) { return !c.IsEmpty; }

        internal static GraphicsPath Rounded(Rectangle r, int radius)
        {
            var path = new GraphicsPath();
            int d = Math.Max(1, Math.Min(radius * 2, Math.Min(r.Width, r.Height)));
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        internal static void Back(Graphics g, Rectangle r, Color c1, Color c2, int rounding)
        {
            if (r.Width <= 0 || r.Height <= 0 || (c1.A == 0 && c2.A == 0)) return;
            using (Brush b = c1 == c2 ? (Brush)new SolidBrush(c1) : new LinearGradientBrush(r, c1, c2, 90f))
            {
                if (rounding > 0)
                    using (GraphicsPath p = Rounded(r, rounding)) { g.SmoothingMode = SmoothingMode.AntiAlias; g.FillPath(b, p); }
                else
                    g.FillRectangle(b, r);
            }
        }

        /// <summary>Draws the chosen sides as bands <paramref name="width"/> pixels wide.</summary>
        internal static void Border(Graphics g, Rectangle r, Color c, int width, PaletteDrawBorders sides, int rounding)
        {
            if (width <= 0 || c.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            using (var b = new SolidBrush(c))
            {
                if (rounding > 0 && (sides & PaletteDrawBorders.All) == PaletteDrawBorders.All)
                {
                    using (var pen = new Pen(b, width) { Alignment = PenAlignment.Inset })
                    using (GraphicsPath p = Rounded(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), rounding))
                    { g.SmoothingMode = SmoothingMode.AntiAlias; g.DrawPath(pen, p); }
                    return;
                }
                int w = Math.Min(width, Math.Min(r.Width, r.Height));
                if ((sides & PaletteDrawBorders.Top) != 0) g.FillRectangle(b, r.X, r.Y, r.Width, w);
                if ((sides & PaletteDrawBorders.Bottom) != 0) g.FillRectangle(b, r.X, r.Bottom - w, r.Width, w);
                if ((sides & PaletteDrawBorders.Left) != 0) g.FillRectangle(b, r.X, r.Y, w, r.Height);
                if ((sides & PaletteDrawBorders.Right) != 0) g.FillRectangle(b, r.Right - w, r.Y, w, r.Height);
            }
        }

        /// <summary>The image at its own size, centred in the rectangle.</summary>
        internal static void Centered(Graphics g, Image img, Rectangle r)
        {
            g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
        }

        internal static Rectangle Inset(Rectangle r, Padding p)
        {
            int l = Math.Max(0, p.Left), t = Math.Max(0, p.Top), rt = Math.Max(0, p.Right), b = Math.Max(0, p.Bottom);
            return new Rectangle(r.X + l, r.Y + t, Math.Max(0, r.Width - l - rt), Math.Max(0, r.Height - t - b));
        }

        internal static Size Measure(string text, Font font)
        {
            return string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(text, font, Size.Empty, TextFormatFlags.NoPadding);
        }

        /// <summary>An image followed by one line of text, placed as one block by the alignments.</summary>
        internal static Size Content(Graphics g, Rectangle r, Image img, string text, Font font, Color color,
            PaletteRelativeAlign h, PaletteRelativeAlign v, bool paint)
        {
            Size ts = Measure(text, font);
            int iw = img == null ? 0 : img.Width, ih = img == null ? 0 : img.Height;
            int gap = iw > 0 && ts.Width > 0 ? 3 : 0;
            var size = new Size(iw + gap + ts.Width, Math.Max(ih, ts.Height));
            if (!paint) return size;
            int x = h == PaletteRelativeAlign.Near ? r.X : r.X + Math.Max(0, (r.Width - size.Width) / 2);
            if (img != null)
            {
                int y = v == PaletteRelativeAlign.Near ? r.Y : r.Y + (r.Height - ih) / 2;
                g.DrawImage(img, x, y, iw, ih);
            }
            if (ts.Width > 0 && color.A > 0)
            {
                var tr = new Rectangle(x + iw + gap, r.Y, Math.Max(0, r.Right - x - iw - gap), r.Height);
                var flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                    | (v == PaletteRelativeAlign.Near ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(g, text, font, tr, color, flags);
            }
            return size;
        }

        /// <summary>A check box or radio button: the state's image (or a plain glyph) and the text.</summary>
        internal static void Check(Graphics g, VisualControlBase c, CheckBoxImages images, bool radio, bool check,
            Font font, Color color, Padding padding, PaletteRelativeAlign h, PaletteRelativeAlign v)
        {
            Rectangle r = Inset(c.ClientRectangle, padding);
            Image img = images.For(check, c.Enabled, c.Pressed, c.Tracking);
            Bitmap glyph = null;
            if (img == null)
            {
                img = glyph = new Bitmap(13, 13);
                using (Graphics ig = Graphics.FromImage(img))
                {
                    ButtonState s = (check ? ButtonState.Checked : ButtonState.Normal) | (c.Enabled ? 0 : ButtonState.Inactive);
                    if (radio) ControlPaint.DrawRadioButton(ig, 0, 0, 13, 13, s);
                    else ControlPaint.DrawCheckBox(ig, 0, 0, 13, 13, s);
                }
            }
            Content(g, r, img, c.Text, font, color, h == PaletteRelativeAlign.Inherit ? PaletteRelativeAlign.Near : h,
                v == PaletteRelativeAlign.Inherit ? PaletteRelativeAlign.Center : v, true);
            if (glyph != null) glyph.Dispose();
        }
    }
}
