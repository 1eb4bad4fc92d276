/*
 * An image-only button: an inner KryptonButton fills a 120x90 control and draws no background
 * color or border in any state. Click is passed on as BtnClick, with the inner button as sender
 * and null arguments. The Image properties set the picture for the normal, pressed and hover
 * states, drawn centered through the shared CenterMiddle style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;

namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class Transparent : UserControl
    {
        public event EventHandler BtnClick;

        private IContainer components = null;
        private KryptonButton btn;

        public Transparent()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The event is raised only when a handler is attached; the event arguments are always
            // null.
            if (BtnClick != null)
                BtnClick(btn, null);
        }

        public override string Text
        {
            set { btn.Text = value; }
            get { return btn.Text; }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.btn.Size = new Size(120, 90);
            this.btn.StateCommon.Back.Color1 = Color.Transparent;
            this.btn.StateCommon.Back.Color2 = Color.Transparent;
            this.btn.StateCommon.Back.Draw = InheritBool.False;
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Color1 = Color.Transparent;
            this.btn.StateCommon.Border.Color2 = Color.Transparent;
            this.btn.StateCommon.Border.Draw = InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateCommon.Border.Width = 0;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            // 
            // Transparent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.btn);
            this.Cursor = Cursors.Hand;
            this.Name = "Transparent";
            this.Size = new Size(120, 90);
            this.ResumeLayout(false);
        }
    }
}
