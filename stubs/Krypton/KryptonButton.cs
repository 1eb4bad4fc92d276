// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. KryptonButton paints the back colours, back
// image, border and content (Values.Image and Values.Text) of its current state (StateDisabled,
// StatePressed, StateTracking or StateNormal), each unset value taken from OverrideDefault while it
// has the focus and then from StateCommon; it raises Click. KryptonDropButton adds a drop arrow and
// opens its ContextMenuStrip below itself.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : VisualControlBase
    {
        public KryptonButton()
        {
            Action changed = Invalidate;
            StateCommon = new PaletteTripleRedirect(changed);
            StateNormal = new PaletteTriple(changed);
            StatePressed = new PaletteTriple(changed);
            StateTracking = new PaletteTriple(changed);
            StateDisabled = new PaletteTriple(changed);
            OverrideDefault = new PaletteTriple(changed);
            Values = new ButtonValues(this);
            Size = new Size(90, 25);
        }

        public PaletteTripleRedirect StateCommon { get; private set; }
        public PaletteTriple StateNormal { get; private set; }
        public PaletteTriple StatePressed { get; private set; }
        public PaletteTriple StateTracking { get; private set; }
        public PaletteTriple StateDisabled { get; private set; }
        public PaletteTriple OverrideDefault { get; private set; }
        public ButtonValues Values { get; private set; }

        /// <summary>Width kept at the right for a drop arrow.</summary>
        internal virtual int DropWidth { get { return 0; } }

        internal PaletteTriple[] Chain()
        {
            PaletteTriple state = !Enabled ? StateDisabled : Pressed && Tracking ? StatePressed : Tracking ? StateTracking : StateNormal;
            return new[] { state, Enabled && Focused ? OverrideDefault : null, StateCommon };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            PaletteTriple[] chain = Chain();
            Rectangle r = ClientRectangle;
            int rounding = Draw.Pick(chain, t => t.Border.Rounding, v => v >= 0, 0);

            Image image = Draw.Pick(chain, t => t.Back.Image, v => v != null, (Image)null);
            if (Draw.Pick(chain, t => t.Back.Draw, v => v != InheritBool.Inherit, InheritBool.True) == InheritBool.True)
            {
                Color c1 = Draw.Pick(chain, t => t.Back.Color1, Draw.Set, image == null ? SystemColors.Control : Color.Empty);
                Draw.Back(g, r, c1, Draw.Pick(chain, t => t.Back.Color2, Draw.Set, c1), rounding);
            }
            if (image != null) Draw.Centered(g, image, r);

            if (Draw.Pick(chain, t => t.Border.Draw, v => v != InheritBool.Inherit, InheritBool.True) == InheritBool.True)
                Draw.Border(g, r, Draw.Pick(chain, t => t.Border.Color1, Draw.Set, SystemColors.ControlDark),
                    Draw.Pick(chain, t => t.Border.Width, v => v >= 0, 1),
                    Draw.Pick(chain, t => t.Border.DrawBorders, v => v != PaletteDrawBorders.Inherit, PaletteDrawBorders.All), rounding);

            Color text = TextColor(chain);
            Rectangle content = new Rectangle(r.X + 3, r.Y + 1, Math.Max(0, r.Width - 6 - DropWidth), Math.Max(0, r.Height - 2));
            Draw.Content(g, content, Values.Image, Text, TextFont(chain), text,
                Draw.Pick(chain, t => t.Content.ShortText.TextH, v => v != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Center),
                Draw.Pick(chain, t => t.Content.ShortText.TextV, v => v != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Center), true);
            PaintDrop(g, r, text);
        }

        internal Color TextColor(PaletteTriple[] chain)
        {
            return Draw.Pick(chain, t => t.Content.ShortText.Color1, Draw.Set, Enabled ? ForeColor : SystemColors.GrayText);
        }

        internal Font TextFont(PaletteTriple[] chain)
        {
            return Draw.Pick(chain, t => t.Content.ShortText.Font, v => v != null, Font);
        }

        internal virtual void PaintDrop(Graphics g, Rectangle r, Color color) { }

        public override Size GetPreferredSize(Size proposedSize)
        {
            PaletteTriple[] chain = Chain();
            Size s = Draw.Content(null, Rectangle.Empty, Values.Image, Text, TextFont(chain), Color.Empty,
                PaletteRelativeAlign.Center, PaletteRelativeAlign.Center, false);
            return new Size(Math.Max(MinimumSize.Width, s.Width + 16 + DropWidth), Math.Max(MinimumSize.Height, s.Height + 8));
        }
    }

    public class KryptonDropButton : KryptonButton
    {
        private bool _splitter = true;

        /// <summary>True: only the arrow part opens the menu and the rest clicks; false: the whole button opens it.</summary>
        public bool Splitter
        {
            get { return _splitter; }
            set { _splitter = value; Invalidate(); }
        }

        internal override int DropWidth { get { return 16; } }

        protected override void OnClick(EventArgs e)
        {
            if (ContextMenuStrip != null && (!_splitter || DownAt.X >= Width - DropWidth))
                ContextMenuStrip.Show(this, new Point(0, Height));
            else
                base.OnClick(e);
        }

        internal override void PaintDrop(Graphics g, Rectangle r, Color color)
        {
            int cx = r.Right - DropWidth / 2 - 2, cy = r.Y + r.Height / 2;
            using (var b = new SolidBrush(color))
                g.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            if (_splitter)
                using (var p = new Pen(color))
                    g.DrawLine(p, r.Right - DropWidth - 2, r.Y + 4, r.Right - DropWidth - 2, r.Bottom - 5);
        }
    }
}
