/*
 * A styled tab button: an inner KryptonButton fills a 110x25 control, with its own background
 * image for each of the normal, pressed, hover and disabled states. Its text is bold, centered and
 * white by default. Click is passed on as BtnClick and hover as MouseOver, each with the inner
 * button as sender and null arguments; hover also shows the button's text as a tooltip. Text, Font
 * and the Image properties read and write the inner button's palette, so callers style it without
 * touching the Krypton control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class TabSettings : UserControl
    {
        public event EventHandler BtnClick;
        public event MouseEventHandler MouseOver;
        /// <summary>
        /// Created on the first hover, reused on every later hover, and disposed in Dispose.
        /// </summary>
        private ToolTip _toolTip1;

        private IContainer components = null;
        private KryptonButton btn;

        public TabSettings()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            if (BtnClick != null)
                BtnClick(btn, null);
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            // MouseOver handlers receive null arguments, so they must not read position or button
            // data from e.
            if (MouseOver != null)
                MouseOver(btn, null);
            // Any exception while the tooltip is set up is caught and ignored, so the hover
            // handler never throws.
            try
            {
                if (_toolTip1 == null)
                    _toolTip1 = new ToolTip();
                // The tooltip is set again on every hover, so it always shows the current Text.
                _toolTip1.SetToolTip(btn, btn.Text);
                _toolTip1.ShowAlways = true;
                _toolTip1.Active = true;
            }
            catch (Exception)
            {

            }
        }

        public override string Text
        {
            set
            { 
                btn.Text = value;
            }
            get { return btn.Text; }
        }

        public override Font Font
        {
            get
            {
                // Returns the font the inner button paints with, which can differ from base.Font
                // if the palette was changed directly.
                return btn.StateCommon.Content.ShortText.Font;
            }
            set
            {
                btn.StateCommon.Content.ShortText.Font = value;
                // Base.Font is also updated so the control's own Font stays equal to the painted
                // font.
                base.Font = value;
            }
        }

        public Image ImageNormal
        {
            get { return btn.StateNormal.Back.Image; }
            set { btn.StateNormal.Back.Image = value; }
        }

        public Image ImagePressed
        {
            get { return btn.StatePressed.Back.Image; }
            set { btn.StatePressed.Back.Image = value; }
        }

        public Image ImageTracking
        {
            get { return btn.StateTracking.Back.Image; }
            set { btn.StateTracking.Back.Image = value; }
        }

        public Image ImageDisabled
        {
            get { return btn.StateDisabled.Back.Image; }
            set { btn.StateDisabled.Back.Image = value; }
        }

        public Color ColorText
        {
            get { return btn.StateCommon.Content.ShortText.Color1; }
            // The assigned value is not used; the setter always applies the skin's
            // TabSettingsColor. A designer assignment such as Color.White therefore ends up as the
            // skin color.
            set { btn.StateCommon.Content.ShortText.Color1 = Skin.TabSettingsButton.TabSettingsColor; }
        }

        public Color ColorTextDisabledColor
        {
            get { return btn.StateDisabled.Content.ShortText.Color1; }
            // Like ColorText, this ignores the assigned value and applies the skin's disabled
            // color.
            set { btn.StateDisabled.Content.ShortText.Color1 = Skin.TabSettingsButton.TabSettingsColorDisabled; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tooltip is not in components, so it is disposed here and the field cleared.
            if (disposing && (_toolTip1 != null))
            {
                _toolTip1.Dispose();
                _toolTip1 = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn = new KryptonButton();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.Dock = DockStyle.Fill;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "btn";
            this.btn.PaletteMode = PaletteMode.ProfessionalSystem;
            this.btn.Size = new Size(110, 25);
            this.btn.StateCommon.Back.Color1 = Color.Transparent;
            this.btn.StateCommon.Back.Color2 = Color.Transparent;
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Draw = InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btn.StateCommon.Content.ShortText.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btn.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btn.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btn.StateDisabled.Back.Image = AV.Properties.Resources.TabSettings_Disabled;
            this.btn.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.btn.StateNormal.Back.Image = AV.Properties.Resources.Btn_tabSettings__normal;
            this.btn.StatePressed.Back.Image = AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btn.StateTracking.Back.Image = AV.Properties.Resources.Btn_tabSettings_hover;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            this.btn.MouseHover += new EventHandler(this.btn_MouseHover);
            // 
            // TabSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btn);
            this.Name = "TabSettings";
            this.Size = new Size(110, 25);
            this.ResumeLayout(false);
        }
    }
}
