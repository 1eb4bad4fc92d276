/*
 * Wraps one Krypton button that fills the control. A click raises BtnClick while IsScanning is
 * false and BtnClickCancel while it is true. The caller keeps that flag, since this class never
 * sets it. Text, Font and TextColor pass through to the inner button. Hovering raises MouseOver
 * and refreshes a tooltip that is created on first hover and released by Dispose.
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
    public class Activate : UserControl
    {
        private ToolTip _toolTip1;
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn;

        public Activate() => this.InitializeComponent();

        public event EventHandler BtnClick;
        public event EventHandler BtnClickCancel;
        public event MouseEventHandler MouseOver;

        /// <summary>
        /// Handlers get the inner button as sender and null event args, so they must not read the
        /// args or expect this control as sender.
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


        /// <summary>
        /// Reads and writes the inner button's text, so until it is set it returns the Strings.Scan
        /// text given in InitializeComponent.
        /// </summary>
        public override string Text
        {
            get { return this.btn.Text; }

            set 
            { 
                this.btn.Text = value;
            }
        }

        /// <summary>
        /// The setter writes both the inner button's text font and the base control font, while the
        /// getter returns only the inner one.
        /// </summary>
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


        /// <summary>
        /// MouseOver is typed as a mouse handler but is raised with null args.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            if (this.MouseOver != null)
                MouseOver(this.btn, null);

          
            // The tooltip text is set on every hover from the text at that moment, so a changed
            // Text shows on the next hover. Any error here is swallowed, so hovering never throws.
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
            // The tooltip is created lazily and is not held in components, so it needs its own
            // disposal here.
            if (disposing && (_toolTip1 != null))
            {
                _toolTip1.Dispose();
                _toolTip1 = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before any property is used, since Text, Font and TextColor dereference btn; it
        /// also wires Click and MouseHover.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            this.btn.Dock = DockStyle.Fill;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Size = new Size(200, 35);
            this.btn.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Border.Width = 0;
            this.btn.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btn.StateCommon.Content.ShortText.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btn.StateNormal.Back.Image = Resources.GreyRegister_normal;
            this.btn.StatePressed.Back.Image = Resources.GreyRegister_pressed;
            this.btn.StateTracking.Back.Image = Resources.GreyRegister_hover;
            this.btn.TabIndex = 3;
            this.btn.Values.Text = Strings.Scan;
            this.btn.Click += new EventHandler(this.btn_Click);
            this.btn.MouseHover += new EventHandler(this.btn_MouseHover);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Name = "Activate";
            this.Size = new Size(200, 35);
            this.ResumeLayout(false);
        }
    }
}
