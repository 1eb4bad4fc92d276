/*
 * Wraps a single Krypton button in a user control whose one click either starts or cancels work,
 * chosen by the IsScanning flag. The constructor builds the inner button in InitializeComponent.
 * The Text, Font, TextColor and image properties read and write the inner button's palette
 * directly, so the control keeps no copies of those values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace AV.Buttons
{
    /// <summary>
    /// Double-clicking the control in the designer wires BtnClick rather than the inherited Click.
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class RedRegister : UserControl
    {
        private IContainer components;
        private KryptonButton btn;

        public event EventHandler BtnClick;

        public event EventHandler BtnClickCancel;

        public RedRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One click raises BtnClick when idle and BtnClickCancel while IsScanning is true. This
        /// class never sets IsScanning, so the owner must toggle it around a scan.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (!IsScanning)
            {
                // Sender is the inner button and the args are null.
                if (BtnClick != null)
                    BtnClick(btn, null);
            }
            else
            {
                if (BtnClickCancel != null)
                    BtnClickCancel(btn, null);
            }
        }

        /// <summary>
        /// Forwards to the inner button, so base.Text is left untouched; until set, it reads "Scan"
        /// from InitializeComponent.
        /// </summary>
        public override string Text
        {
            get { return btn.Text; }
            set { btn.Text = value; }
        }

        /// <summary>
        /// The font lives on the button's text palette. base.Font is kept in step because
        /// AutoScaleMode.Font scales from it.
        /// </summary>
        public override Font Font
        {
            get { return btn.StateCommon.Content.ShortText.Font; }
            set
            {
                btn.StateCommon.Content.ShortText.Font = value;
                base.Font = value;
            }
        }

        /// <summary>
        /// Defaults to white, as set in InitializeComponent.
        /// </summary>
        public Color TextColor
        {
            get { return btn.StateCommon.Content.ShortText.Color1; }
            set { btn.StateCommon.Content.ShortText.Color1 = value; }
        }

        /// <summary>
        /// Starts false, so the first click raises BtnClick.
        /// </summary>
        public bool IsScanning
        {
            get;
            set;
        }

        /// <summary>
        /// These image properties replace the resource defaults from InitializeComponent for the
        /// normal, pressed, hover and disabled states (008 sets them; 010 keeps the defaults).
        /// </summary>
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button is docked to fill, so resizing the control resizes the button. Each state
        /// image is centred at its own size rather than stretched. Zero border width and rounding
        /// leave only the image to draw the shape.
        /// </summary>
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
            this.btn.Size = new Size(200, 45);
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Border.Width = 0;
            this.btn.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btn.StateCommon.Content.ShortText.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btn.StateNormal.Back.Image = Properties.Resources.RedRegister__normal;
            this.btn.StatePressed.Back.Image = Properties.Resources.RedRegister__pressed;
            this.btn.StateTracking.Back.Image = Properties.Resources.RedRegister_hover;
            this.btn.TabIndex = 3;
            this.btn.Values.Text = "Scan";
            this.btn.Click += new EventHandler(this.btn_Click);
            // 
            // RedRegister
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Name = "RedRegister";
            this.Size = new Size(200, 45);
            this.ResumeLayout(false);
        }
    }
}
