/*
 * A transparent, borderless button fills this 46x20 control and passes its click on as BtnClick.
 * When the pointer is over it, the inner button draws its background and a dark red border. Text
 * reads and writes the inner button's text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using ComponentFactory.Krypton.Toolkit;

namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class CloseMin : UserControl
    {
        public event EventHandler BtnClick;

        private IContainer components = null;
        private KryptonButton btn;

        public CloseMin()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The event is raised only when a handler is attached. The sender is the inner
            // KryptonButton, not this control, and the event arguments are null.
            if (BtnClick != null)
                BtnClick(btn, null);
        }

        public override string Text
        {
            set { btn.Text = value; }
            get { return btn.Text; }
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
            this.btn.Size = new Size(46, 20);
            this.btn.StateCommon.Back.Color1 = Color.Transparent;
            this.btn.StateCommon.Back.Color2 = Color.Transparent;
            this.btn.StateCommon.Back.Draw = InheritBool.False;
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Color1 = Color.Transparent;
            this.btn.StateCommon.Border.Color2 = Color.Transparent;
            this.btn.StateCommon.Border.Draw = InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateTracking.Back.Draw = InheritBool.True;
            this.btn.StateTracking.Border.Color1 = Color.DarkRed;
            this.btn.StateTracking.Border.Draw = InheritBool.True;
            this.btn.StateTracking.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.btn.StateTracking.Border.Rounding = 0;
            this.btn.StateTracking.Border.Width = 20;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            // 
            // CloseMin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Cursor = Cursors.Hand;
            this.Name = "CloseMin";
            this.Size = new Size(46, 20);
            this.ResumeLayout(false);
        }
    }
}
