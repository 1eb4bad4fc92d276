// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. A Label with a transparent back that draws its
// text in StateCommon.TextColor and StateCommon.Font (StateDisabled's colour while disabled), falling
// back to ForeColor and Font; it sizes itself to its text unless AutoSize is turned off.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            StateCommon = new PaletteWrapLabel(Changed);
            StateDisabled = new PaletteWrapLabel(Changed);
            BackColor = Color.Transparent;
            AutoSize = true;
        }

        /// <summary>Kept as set; the stand-in draws every mode alike.</summary>
        public PaletteMode PaletteMode { get; set; }
        public PaletteWrapLabel StateCommon { get; private set; }
        public PaletteWrapLabel StateDisabled { get; private set; }

        /// <summary>A palette font also becomes the Label's own font, so that AutoSize measures with it.</summary>
        private void Changed()
        {
            if (StateCommon.Font != null && !StateCommon.Font.Equals(base.Font)) base.Font = StateCommon.Font;
            Invalidate();
        }

        /// <summary>The text's size with the palette font, wrapped to MaximumSize's width when that is set.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Font font = StateCommon.Font ?? Font;
            int width = MaximumSize.Width > 0 ? Math.Max(1, MaximumSize.Width - Padding.Horizontal) : int.MaxValue;
            Size s = string.IsNullOrEmpty(Text) ? new Size(0, font.Height)
                : TextRenderer.MeasureText(Text, font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix));
            int height = s.Height + Padding.Vertical;
            return new Size(s.Width + Padding.Horizontal, MaximumSize.Height > 0 ? Math.Min(height, MaximumSize.Height) : height);
        }

        /// <summary>While AutoSize is on, every size given is replaced by the preferred size.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (AutoSize && (specified & BoundsSpecified.Size) != 0)
            {
                Size s = GetPreferredSize(Size.Empty);
                width = s.Width;
                height = s.Height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = !Enabled && Draw.Set(StateDisabled.TextColor) ? StateDisabled.TextColor
                : Draw.Set(StateCommon.TextColor) ? StateCommon.TextColor
                : Enabled ? ForeColor : SystemColors.GrayText;
            Font font = (Enabled ? null : StateDisabled.Font) ?? StateCommon.Font ?? Font;
            Rectangle r = Draw.Inset(ClientRectangle, Padding);
            if (Image != null)
            {
                Size s = Image.Size;
                int x = Has(ImageAlign, ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft) ? r.X
                    : Has(ImageAlign, ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight) ? r.Right - s.Width
                    : r.X + (r.Width - s.Width) / 2;
                int y = Has(ImageAlign, ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight) ? r.Y
                    : Has(ImageAlign, ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight) ? r.Bottom - s.Height
                    : r.Y + (r.Height - s.Height) / 2;
                e.Graphics.DrawImage(Image, x, y, s.Width, s.Height);
            }
            if (string.IsNullOrEmpty(Text) || color.A == 0) return;

            ContentAlignment a = TextAlign;
            TextFormatFlags flags = TextFormatFlags.WordBreak
                | (Has(a, ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight) ? TextFormatFlags.Top
                    : Has(a, ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight) ? TextFormatFlags.Bottom
                    : TextFormatFlags.VerticalCenter)
                | (Has(a, ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft) ? TextFormatFlags.Left
                    : Has(a, ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight) ? TextFormatFlags.Right
                    : TextFormatFlags.HorizontalCenter)
                | (AutoEllipsis ? TextFormatFlags.EndEllipsis : 0)
                | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix);
            TextRenderer.DrawText(e.Graphics, Text, font, r, color, flags);
        }

        private static bool Has(ContentAlignment value, ContentAlignment set) { return (value & set) != 0; }
    }
}
