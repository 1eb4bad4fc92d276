/*
 * A picture box that swaps its Image among per-state images (normal, tracking, pressed, disabled)
 * as mouse and enabled events arrive, and draws its own text on top in OnPaint. The mouse handlers
 * keep three flags, _hover, _isClicked and _isPressed, which OnPaint reads to choose the text
 * color. IsPressed latches the pressed image when HoldPress is set; otherwise OnClick returns to
 * the normal image after the click. With TextFit on, changing Text resizes the width to the
 * measured text plus margins.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using AV.Properties;

namespace AV.Buttons
{
    /// <summary>
    /// Button which uses image as background for each of 4 states:
    /// normal, pressed, tracking and disabled.
    /// </summary>
    [Description("Button which uses image as background for each of 4 states: normal, pressed, tracking and disabled.")]
    public class ImageButton : PictureBox
    {
        #region Fields

        /// <summary>
        /// Latched pressed state, read by OnMouseLeave and OnPaint; it is set through IsPressed or
        /// cleared directly in OnClick.
        /// </summary>
        private bool _isPressed;
        private Font _font = new Font("Trebuchet MS", 10f, FontStyle.Regular);
        private bool _fitText;
        /// <summary>
        /// True between mouse enter and leave, but cleared on mouse down and at the end of a click,
        /// so pressed colors win while clicking.
        /// </summary>
        private bool _hover = false;
        /// <summary>
        /// True from mouse down until mouse up or the end of OnClick, and it makes OnPaint use the
        /// alternate color.
        /// </summary>
        private bool _isClicked = false;
        private string _text;
        private Color _foreColor = Skin.Button.TextColor;
        private Color _altColor = Skin.Button.PressedTextColor;
        private Color _disabledColor = Skin.Button.DisabledTextColor;
        /// <summary>
        /// Set only here from the skin, since no property changes it; OnPaint uses it for hovered
        /// header buttons.
        /// </summary>
        private Color _hoverColor = Skin.Button.HoverTextColor;
        private ContentAlignment _textAlignment = ContentAlignment.MiddleCenter;

        #endregion Fields

        #region Constructor

        public ImageButton()
        {
            // StretchImage scales each state image to the control size.
            this.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        #endregion Constructor

        #region Properties

        #region Design Properties

        /// <summary>
        /// Image to show when mouse is over the control
        /// </summary>
        [Description("Image to show when mouse is over the control."), Category("Appearance")]
        public Image ImageTracking { get; set; }

        /// <summary>
        /// Image to show when button is pressed
        /// </summary>
        [Description("Image to show when button is pressed."), Category("Appearance")]
        public Image ImagePressed { get; set; }

        /// <summary>
        /// Image to show when button is in disabled state
        /// </summary>
        [Description("Image to represent button in disabled state."), Category("Appearance")]
        public Image ImageDisabled { get; set; }

        /// <summary>
        /// Image to show when button in normal state
        /// </summary>
        [Description("Image to show when button is in it's normal state."), Category("Appearance")]
        public Image ImageNormal { get; set; }


        /// <summary>
        /// Text to draw over the control
        /// </summary>
        [Category("Appearance")]
        [Description("Text to draw over the control")]
        [Browsable(true)]
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public override string Text
        {
            // Never null: Mono's X11 window creation takes the text as the window caption.
            get { return _text ?? string.Empty; }

            // A null value is stored as is; the getter reports it as empty and OnPaint draws
            // nothing for it.
            set
            {
                _text = value;

                if (_fitText)
                    ResizeToText();

                Invalidate();
            }
        }

        /// <summary>
        /// Resized PictureBox control to fit text content
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Resize control to fit text content")]
        [DefaultValue(false)]
        public bool TextFit
        {
            get { return _fitText; }

            // Turning TextFit on resizes at once, while turning it off keeps the current width.
            set
            {
                _fitText = value;

                if (_fitText)
                    ResizeToText();

                Invalidate();
            }
        }

        /// <summary>
        /// Font used to draw text
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [Description("Font used to draw text")]
        public Font TextFont
        {
            get { return _font; }

            // Changing the font only repaints; it does not resize even when TextFit is on.
            set
            {
                _font = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Color of the text drawn in foreground.
        /// </summary>
        [Browsable(true)]
        [Description("Color of the text drawn in foreground.")]
        [Category("Appearance")]
        public Color TextColor
        {
            get { return _foreColor; }

            set
            {
                _foreColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Color of the text while mouse is over control
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the text while mouse is over control.")]
        public Color TextAlternateColor
        {
            get { return _altColor; }

            set
            {
                _altColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Color of the text drawn in foreground in disabled state.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the text drawn in foreground.")]
        public Color TextDisabledColor
        {
            get { return _disabledColor; }

            set
            {
                _disabledColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Text alignment
        /// </summary>
        [Category("Appearance")]
        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }

            set
            {
                _textAlignment = value;
                Invalidate();
            }
        }

        #endregion Design Properties

        #region Behavior

        [Category("Behavior"), Description("Defines if button behaves like header button.")]
        public bool HeaderButton { get; set; }

        [Description("Button stays pressed after release of the mouse button")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool HoldPress { get; set; }

        #endregion Behavior

        #region Not Visible in Designer

        public bool IsPressed
        {
            get { return _isPressed; }

            set
            {
                // The equality check makes repeated assignments no-ops, so setting true twice does
                // not re-apply the image or repaint.
                if (_isPressed == value)
                    return;

                _isPressed = value;
                Image = _isPressed ? ImagePressed : ImageNormal;
                Invalidate();
            }
        }

        #endregion

        #endregion Properties

        #region Methods

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);

            // Disabled buttons keep their image on hover, but _hover is still set.
            if (Enabled)
                this.Image = ImageTracking;

            _hover = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (Enabled)
                Image = _isPressed ? ImagePressed : ImageNormal;

            _hover = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            Image = ImagePressed;

            _isClicked = true;
            _hover = false;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            _isClicked = false;
        }

        protected override void OnClick(EventArgs e)
        {
            // Setting IsPressed first shows the pressed image. Without HoldPress, an enabled
            // button then reverts to the normal image and clears the field directly, so the next
            // IsPressed = true still gets past the setter's equality check. With HoldPress the
            // button stays pressed until a caller sets IsPressed to false.
            IsPressed = true;
            if (Enabled && !HoldPress)
            {
                Image = ImageNormal;
                _isPressed = false;
            }

            base.OnClick(e);
            _isClicked = false;
            _hover = false;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // A control that has no image yet keeps none; otherwise disabling falls back to
            // ImageNormal when ImageDisabled is null.
            if (Image == null)
                return;

            if (Enabled)
                Image = ImageNormal;
            else
                Image = ImageDisabled ?? ImageNormal;
        }

        /// <summary>
        /// Redraw control text
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            if (string.IsNullOrEmpty(_text))
                return;

            // Text is laid out in the client area minus Margin on each side; for example, 120x40
            // with margins of 3 gives (3,3,114,34).
            RectangleF rect = new System.Drawing.Rectangle (Margin.Left, Margin.Top, ClientRectangle.Width - Margin.Left - Margin.Right, ClientRectangle.Height - Margin.Top - Margin.Bottom);

            // For non-header buttons the alternate color is overwritten with the fore color, so
            // pressed text matches normal text and TextAlternateColor only affects header buttons.
            if (!HeaderButton)
                _altColor = _foreColor;

            // Example: a header button that is pressed but not hovered uses the alternate color.
            // Hovering it switches to the hover color, which is checked last and wins. A disabled
            // button ignores both and uses the disabled color.
            Color textColor = _foreColor;
            if ((_isPressed && !_hover) || _isClicked)
                textColor = _altColor;

            if (_hover && HeaderButton)
                textColor = _hoverColor;


            Brush foreBrush = new SolidBrush(Enabled ? textColor : _disabledColor);

            using (StringFormat format = new StringFormat())
            {
                // Skin maps the single ContentAlignment to the horizontal and vertical string
                // alignments within rect.
                format.Alignment = Skin.ConvertContentAlignmentToHorizontalStringAlignment(_textAlignment);
                format.LineAlignment = Skin.ConvertContentAlignmentToVerticalStringAlignment(_textAlignment);

                pe.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                pe.Graphics.DrawString(_text, _font, foreBrush, rect, format);
            }
        }

        /// <summary>
        /// Resize control width to fit text content
        /// </summary>
        private void ResizeToText()
        {
            // Only the width changes; for example, text measuring 80 px with left and right
            // margins of 3 makes the control 86 px wide.
            Size size = TextRenderer.MeasureText(_text, _font);

            this.Width = size.Width + Margin.Left + Margin.Right;
        }

        /// <summary>
        /// Measures with the given font rather than TextFont, so callers can test a candidate font.
        /// The text must be strictly narrower than Width minus the margins: with Width 100 and
        /// margins of 3, a 94 px text returns false.
        /// </summary>
        public bool IsTextFit(Font font)
        {
            var textSize = TextRenderer.MeasureText(_text, font);
            var labelSize = Width - Margin.Left - Margin.Right;

            return textSize.Width < labelSize;
        }

        #endregion Methods
    }
}
