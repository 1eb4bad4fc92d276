// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. The input controls: each hosts a plain
// TextBox, NumericUpDown or DateTimePicker, paints its back and border from StateCommon (StateDisabled
// while disabled) and gives the inner control the back colour and the Content colour and font.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The inner control and the input palettes of one host.</summary>
    internal sealed class InputHost
    {
        private readonly VisualControlBase _host;
        private readonly Control _inner;
        internal readonly PaletteInputControlTripleStates Common, Disabled;

        internal InputHost(VisualControlBase host, Control inner)
        {
            _host = host;
            _inner = inner;
            Common = new PaletteInputControlTripleStates(Apply);
            Disabled = new PaletteInputControlTripleStates(Apply);
            host.Controls.Add(inner);
            host.Resize += delegate { Place(); };
            host.EnabledChanged += delegate { Apply(); };
            host.FontChanged += delegate { Apply(); };
            host.GotFocus += delegate { _inner.Focus(); };
            Apply();
        }

        private T Pick<T>(Func<PaletteInputControlTripleStates, T> get, Func<T, bool> isSet, T dflt)
        {
            return Draw.Pick(new[] { _host.Enabled ? null : Disabled, Common }, get, isSet, dflt);
        }

        private int BorderWidth
        {
            get { return Pick(p => p.Border.Draw, v => v != InheritBool.Inherit, InheritBool.True) == InheritBool.False ? 0 : Pick(p => p.Border.Width, v => v >= 0, 1); }
        }

        internal void Apply()
        {
            Color back = Pick(p => p.Back.Color1, Draw.Set, SystemColors.Window);
            _inner.BackColor = back.A == 255 ? back : SystemColors.Window;
            _inner.ForeColor = Pick(p => p.Content.Color1, Draw.Set, SystemColors.WindowText);
            _inner.Font = Pick(p => p.Content.Font, v => v != null, _host.Font);
            Place();
            _host.Invalidate();
        }

        /// <summary>Inside the border; a single-line control keeps its own height and is centred.</summary>
        internal void Place()
        {
            Rectangle r = Draw.Inset(_host.ClientRectangle, new Padding(BorderWidth + (_inner is DateTimePicker ? 0 : 2)));
            var box = _inner as TextBox;
            int h = box != null && box.Multiline ? r.Height : Math.Min(r.Height, _inner.Height);
            _inner.SetBounds(r.X, r.Y + (r.Height - h) / 2, r.Width, h);
        }

        internal void Paint(Graphics g)
        {
            Rectangle r = _host.ClientRectangle;
            int rounding = Pick(p => p.Border.Rounding, v => v >= 0, 0);
            Color back = Pick(p => p.Back.Color1, Draw.Set, SystemColors.Window);
            Draw.Back(g, r, back, Pick(p => p.Back.Color2, Draw.Set, back), rounding);
            Draw.Border(g, r, Pick(p => p.Border.Color1, Draw.Set, SystemColors.ControlDark), BorderWidth,
                Pick(p => p.Border.DrawBorders, v => v != PaletteDrawBorders.Inherit, PaletteDrawBorders.All), rounding);
        }
    }

    public class KryptonTextBox : VisualControlBase
    {
        private readonly TextBox _box = new TextBox { BorderStyle = BorderStyle.None };
        private readonly InputHost _host;

        public KryptonTextBox()
        {
            _host = new InputHost(this, _box);
            _box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Size = new Size(100, 25);
        }

        public PaletteInputControlTripleStates StateCommon { get { return _host.Common; } }
        public PaletteInputControlTripleStates StateDisabled { get { return _host.Disabled; } }

        public override string Text { get { return _box.Text; } set { _box.Text = value; } }
        public int MaxLength { get { return _box.MaxLength; } set { _box.MaxLength = value; } }
        public bool Multiline { get { return _box.Multiline; } set { _box.Multiline = value; _host.Place(); } }
        public HorizontalAlignment TextAlign { get { return _box.TextAlign; } set { _box.TextAlign = value; } }
        public bool WordWrap { get { return _box.WordWrap; } set { _box.WordWrap = value; } }
        public int TextLength { get { return _box.TextLength; } }

        public void Clear() { _box.Clear(); }
        public void Select(int start, int length) { _box.Select(start, length); }

        protected override void OnPaint(PaintEventArgs e) { _host.Paint(e.Graphics); }
    }

    public class KryptonNumericUpDown : VisualControlBase
    {
        private readonly NumericUpDown _box = new NumericUpDown { BorderStyle = BorderStyle.None };
        private readonly InputHost _host;

        public KryptonNumericUpDown()
        {
            _host = new InputHost(this, _box);
            Size = new Size(120, 22);
        }

        public PaletteInputControlTripleStates StateCommon { get { return _host.Common; } }

        public decimal Value { get { return _box.Value; } set { _box.Value = value; } }
        public decimal Maximum { get { return _box.Maximum; } set { _box.Maximum = value; } }
        // Kept, not handed on: Mono's NumericUpDown draws no text at all once it is right-aligned.
        public HorizontalAlignment TextAlign { get; set; }

        protected override void OnPaint(PaintEventArgs e) { _host.Paint(e.Graphics); }
    }

    public class KryptonDateTimePicker : VisualControlBase
    {
        private readonly DateTimePicker _box = new DateTimePicker();
        private readonly InputHost _host;

        public KryptonDateTimePicker()
        {
            _host = new InputHost(this, _box);
            Size = new Size(200, 22);
        }

        public DateTime Value { get { return _box.Value; } set { _box.Value = value; } }
        public DateTimePickerFormat Format { get { return _box.Format; } set { _box.Format = value; } }
        public bool ShowUpDown { get { return _box.ShowUpDown; } set { _box.ShowUpDown = value; } }

        protected override void OnPaint(PaintEventArgs e) { _host.Paint(e.Graphics); }
    }
}
