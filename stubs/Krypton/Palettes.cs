// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. The palette objects the controls' StateXxx,
// Values and Images properties return. An unset value (Color.Empty, null, Inherit, -1) is taken from
// the next state in line (state, then StateCommon, then a plain default); setting one repaints the
// owner.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    internal static class Changes
    {
        internal static void Set<T>(ref T field, T value, Action changed)
        {
            field = value;
            if (changed != null) changed();
        }
    }

    public class PaletteBack
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty, _color2 = Color.Empty;
        private InheritBool _draw;
        private Image _image;
        private PaletteImageStyle _imageStyle;

        internal PaletteBack(Action changed) { _changed = changed; }

        public Color Color1 { get { return _color1; } set { Changes.Set(ref _color1, value, _changed); } }
        public Color Color2 { get { return _color2; } set { Changes.Set(ref _color2, value, _changed); } }
        public InheritBool Draw { get { return _draw; } set { Changes.Set(ref _draw, value, _changed); } }
        public Image Image { get { return _image; } set { Changes.Set(ref _image, value, _changed); } }
        public PaletteImageStyle ImageStyle { get { return _imageStyle; } set { Changes.Set(ref _imageStyle, value, _changed); } }
    }

    public class PaletteBorder
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty, _color2 = Color.Empty;
        private InheritBool _draw;
        private PaletteDrawBorders _drawBorders = PaletteDrawBorders.Inherit;
        private int _rounding = -1, _width = -1;

        internal PaletteBorder(Action changed) { _changed = changed; }

        public Color Color1 { get { return _color1; } set { Changes.Set(ref _color1, value, _changed); } }
        public Color Color2 { get { return _color2; } set { Changes.Set(ref _color2, value, _changed); } }
        public InheritBool Draw { get { return _draw; } set { Changes.Set(ref _draw, value, _changed); } }
        public PaletteDrawBorders DrawBorders { get { return _drawBorders; } set { Changes.Set(ref _drawBorders, value, _changed); } }
        public int Rounding { get { return _rounding; } set { Changes.Set(ref _rounding, value, _changed); } }
        public int Width { get { return _width; } set { Changes.Set(ref _width, value, _changed); } }
    }

    public class PaletteContentText
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty, _color2 = Color.Empty;
        private Font _font;
        private PaletteRelativeAlign _textH, _textV;

        internal PaletteContentText(Action changed) { _changed = changed; }

        public Color Color1 { get { return _color1; } set { Changes.Set(ref _color1, value, _changed); } }
        public Color Color2 { get { return _color2; } set { Changes.Set(ref _color2, value, _changed); } }
        public Font Font { get { return _font; } set { Changes.Set(ref _font, value, _changed); } }
        public PaletteRelativeAlign TextH { get { return _textH; } set { Changes.Set(ref _textH, value, _changed); } }
        public PaletteRelativeAlign TextV { get { return _textV; } set { Changes.Set(ref _textV, value, _changed); } }
    }

    public class PaletteContent
    {
        private readonly Action _changed;
        private Padding _padding = new Padding(-1);

        internal PaletteContent(Action changed)
        {
            _changed = changed;
            ShortText = new PaletteContentText(changed);
        }

        public PaletteContentText ShortText { get; private set; }
        public Padding Padding { get { return _padding; } set { Changes.Set(ref _padding, value, _changed); } }
    }

    public class PaletteTriple
    {
        internal PaletteTriple(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
        public PaletteContent Content { get; private set; }
    }

    public class PaletteTripleRedirect : PaletteTriple
    {
        internal PaletteTripleRedirect(Action changed) : base(changed) { }
    }

    public class PaletteInputControlContentStates
    {
        private readonly Action _changed;
        private Color _color1 = Color.Empty;
        private Font _font;

        internal PaletteInputControlContentStates(Action changed) { _changed = changed; }

        public Color Color1 { get { return _color1; } set { Changes.Set(ref _color1, value, _changed); } }
        public Font Font { get { return _font; } set { Changes.Set(ref _font, value, _changed); } }
    }

    public class PaletteInputControlTripleStates
    {
        internal PaletteInputControlTripleStates(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteInputControlContentStates(changed);
        }

        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
        public PaletteInputControlContentStates Content { get; private set; }
    }

    public class PaletteWrapLabel
    {
        private readonly Action _changed;
        private Color _textColor = Color.Empty;
        private Font _font;

        internal PaletteWrapLabel(Action changed) { _changed = changed; }

        public Color TextColor { get { return _textColor; } set { Changes.Set(ref _textColor, value, _changed); } }
        public Font Font { get { return _font; } set { Changes.Set(ref _font, value, _changed); } }
    }

    public class PaletteFormRedirect
    {
        internal PaletteFormRedirect(Action changed) { Border = new PaletteBorder(changed); }

        public PaletteBorder Border { get; private set; }
    }

    /// <summary>Text and image a button or check box shows; Text is the owner control's Text.</summary>
    public class ButtonValues
    {
        private readonly Control _owner;
        private Image _image;

        internal ButtonValues(Control owner) { _owner = owner; }

        public string Text { get { return _owner.Text; } set { _owner.Text = value; } }
        public Image Image { get { return _image; } set { _image = value; _owner.Invalidate(); } }
    }

    /// <summary>The check image for each state; an unset one falls back to the Normal image.</summary>
    public class CheckBoxImages
    {
        private readonly Action _changed;
        private Image _cd, _cn, _cp, _ct, _ud, _un, _up, _ut;

        internal CheckBoxImages(Action changed) { _changed = changed; }

        public Image CheckedDisabled { get { return _cd; } set { Changes.Set(ref _cd, value, _changed); } }
        public Image CheckedNormal { get { return _cn; } set { Changes.Set(ref _cn, value, _changed); } }
        public Image CheckedPressed { get { return _cp; } set { Changes.Set(ref _cp, value, _changed); } }
        public Image CheckedTracking { get { return _ct; } set { Changes.Set(ref _ct, value, _changed); } }
        public Image UncheckedDisabled { get { return _ud; } set { Changes.Set(ref _ud, value, _changed); } }
        public Image UncheckedNormal { get { return _un; } set { Changes.Set(ref _un, value, _changed); } }
        public Image UncheckedPressed { get { return _up; } set { Changes.Set(ref _up, value, _changed); } }
        public Image UncheckedTracking { get { return _ut; } set { Changes.Set(ref _ut, value, _changed); } }

        internal Image For(bool check, bool enabled, bool pressed, bool tracking)
        {
            Image normal = check ? _cn : _un;
            Image img = !enabled ? (check ? _cd : _ud)
                : pressed ? (check ? _cp : _up)
                : tracking ? (check ? _ct : _ut) : normal;
            return img ?? normal;
        }
    }

    public class RadioButtonImages : CheckBoxImages
    {
        internal RadioButtonImages(Action changed) : base(changed) { }
    }

    public class PaletteImages
    {
        internal PaletteImages() { CheckBox = new CheckBoxImages(null); }

        public CheckBoxImages CheckBox { get; private set; }
    }

    /// <summary>A palette component; it holds the images it is given.</summary>
    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            Images = new PaletteImages();
            if (container != null) container.Add(this);
        }

        public PaletteImages Images { get; private set; }
    }
}
