/*
 * Wraps one Krypton button that fills the control and shows green background images per state. A
 * click raises BtnClick while IsScanning is false and BtnClickCancel while it is true. Callers set
 * that flag, since this class never does. Text, Font and TextColor pass through to the inner
 * button. Hover raises MouseOver and refreshes a tooltip that is created on first hover and
 * released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AV.Properties;
using AV.Translation;

namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class Green : UserControl
    {
        private ToolTip _toolTip1;
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn;

        public Green() => InitializeComponent();

        public event EventHandler BtnClick;
        public event EventHandler BtnClickCancel;
        public event MouseEventHandler MouseOver;

        /// <summary>
        /// Only one of the two events fires per click, with the inner button as sender and null
        /// args.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (!IsScanning)
            {
                if (BtnClick != null)
                    BtnClick(this.btn, null);

                return;
            }
            else
            {
                if (BtnClickCancel != null)
                    BtnClickCancel(this.btn, null);
            }
        }


        public override string Text
        {
            get { return this.btn.Text; }

            set 
            { 
                this.btn.Text = value;
            }
        }

        public override Font Font
        {
            get { return this.btn.StateCommon.Content.ShortText.Font; }
            set 
            {
                this.btn.StateCommon.Content.ShortText.Font = value;
                base.Font = value;
            }
        }

        public Color TextColor
        {
            get { return this.btn.StateCommon.Content.ShortText.Color1; }
            set { this.btn.StateCommon.Content.ShortText.Color1 = value; }
        }


        public bool IsScanning { get; set; }


        private void btn_MouseHover(object sender, EventArgs e)
        {
            if (this.MouseOver != null)
                MouseOver(this.btn, null);

          
            // The tooltip is re-pointed at the button's current text on every hover, so a new Text
            // appears on the next hover. Any exception is swallowed, so hovering never throws.
            try
            {
                if (this._toolTip1 == null)
                    this._toolTip1 = new ToolTip();
                this._toolTip1.SetToolTip(this.btn, this.btn.Text);
                this._toolTip1.ShowAlways = true;
                this._toolTip1.Active = true;
            }
            catch
            { }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The lazily made tooltip is outside components, so it is disposed separately and the
            // field is cleared.
            if (disposing && (_toolTip1 != null))
            {
                _toolTip1.Dispose();
                _toolTip1 = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run first, since the passthrough properties dereference btn. It wires Click and
        /// MouseHover and sets the initial text to Strings.Scan.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            this.btn.Dock = DockStyle.Fill;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Size = new Size(188, 45);
            this.btn.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Border.Width = 0;
            this.btn.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btn.StateCommon.Content.ShortText.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btn.StateNormal.Back.Image = Resources.green_normal;
            this.btn.StatePressed.Back.Image = Resources.green_pressed;
            this.btn.StateTracking.Back.Image = Resources.green_hover;
            this.btn.TabIndex = 3;
            this.btn.Values.Text = Strings.Scan;
            this.btn.Click += new EventHandler(this.btn_Click);
            this.btn.MouseHover += new EventHandler(this.btn_MouseHover);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Name = "Green";
            this.Size = new Size(188, 45);
            this.ResumeLayout(false);
        }
    }
}
