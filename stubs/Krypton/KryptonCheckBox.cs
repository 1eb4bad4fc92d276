// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. Check box and radio button: a click toggles
// (a radio button checks itself and unchecks the other KryptonRadioButtons of its parent), and the
// image of the current state from Images is drawn (a plain glyph while none is set), then
// Values.Text in the StateCommon.ShortText colour and font.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonCheckBox : VisualControlBase
    {
        private CheckState _checkState = CheckState.Unchecked;
        private LabelStyle _labelStyle = LabelStyle.NormalControl;

        public KryptonCheckBox()
        {
            StateCommon = new PaletteContent(Invalidate);
            Images = new CheckBoxImages(Invalidate);
            Values = new ButtonValues(this);
            Size = new Size(90, 20);
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public PaletteContent StateCommon { get; private set; }
        public CheckBoxImages Images { get; private set; }
        public ButtonValues Values { get; private set; }

        /// <summary>Kept as set; the stand-in draws every style alike.</summary>
        public LabelStyle LabelStyle
        {
            get { return _labelStyle; }
            set { _labelStyle = value; Invalidate(); }
        }

        public bool Checked
        {
            get { return _checkState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                if (_checkState == value) return;
                bool was = Checked;
                _checkState = value;
                Invalidate();
                if (was != Checked && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
                if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaletteContentText t = StateCommon.ShortText;
            Color color = Draw.Set(t.Color1) ? t.Color1 : Enabled ? ForeColor : SystemColors.GrayText;
            Draw.Check(e.Graphics, this, Images, false, Checked, t.Font ?? Font, color, StateCommon.Padding, t.TextH, t.TextV);
        }
    }

    public class KryptonRadioButton : VisualControlBase
    {
        private bool _checked;

        public KryptonRadioButton()
        {
            Images = new RadioButtonImages(Invalidate);
            Values = new ButtonValues(this);
            Size = new Size(90, 20);
        }

        public event EventHandler CheckedChanged;

        public RadioButtonImages Images { get; private set; }
        public ButtonValues Values { get; private set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
                if (value && Parent != null)
                    foreach (Control c in Parent.Controls)
                    {
                        var other = c as KryptonRadioButton;
                        if (other != null && other != this) other.Checked = false;
                    }
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw.Check(e.Graphics, this, Images, true, Checked, Font, Enabled ? ForeColor : SystemColors.GrayText,
                Padding.Empty, PaletteRelativeAlign.Near, PaletteRelativeAlign.Center);
        }
    }
}
