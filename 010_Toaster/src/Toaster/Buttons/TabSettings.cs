/*
 * An image-skinned tab button made of a Krypton button docked to fill a 110x25 user control, whose
 * back image changes by state (normal, hover, pressed, disabled) using images from the project
 * resources. Clicks on the inner button are re-raised as BtnClick. The public properties read and
 * write the inner button's palette directly, so a caller can swap the state images, text color and
 * font without reaching the button itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace Toaster.Buttons
{
    [DefaultEvent("BtnClick")]
    public class TabSettings : UserControl
    {
        private IContainer components;
        private KryptonButton btn;

        public event EventHandler BtnClick;

        public TabSettings()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Handlers receive the inner button as sender and null event args.
            if (BtnClick != null)
                BtnClick(btn, null);
        }

        public override string Text
        {
            get { return btn.Text; }
            set { btn.Text = value; }
        }

        public override Font Font
        {
            get { return btn.StateCommon.Content.ShortText.Font; }
            // Sets both the palette font, which the button draws its text with, and the control's
            // own Font; the getter reads only the palette font.
            set
            {
                btn.StateCommon.Content.ShortText.Font = value;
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
            set { btn.StateCommon.Content.ShortText.Color1 = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btn.StateCommon.Content.ShortText.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btn.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btn.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btn.StateDisabled.Back.Image = Toaster.Properties.Resources.TabSettings_Disabled;
            this.btn.StateNormal.Back.Image = Toaster.Properties.Resources.Btn_tabSettings__normal;
            this.btn.StatePressed.Back.Image = Toaster.Properties.Resources.Btn_tabSettings__pressed;
            this.btn.StateTracking.Back.Image = Toaster.Properties.Resources.Btn_tabSettings_hover;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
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
