/*
 * A 46x20 user control filled by a borderless, transparent Krypton button that draws a dark red
 * border only on hover, re-raises its Click as BtnClick and passes Text through to it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

namespace Toaster.Buttons
{
    [DefaultEvent("BtnClick")]
    public class CloseMin : UserControl
    {
        private IContainer components;
        private KryptonButton btn;

        public event EventHandler BtnClick;

        public CloseMin()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Handlers get the inner button as sender and null event args, so they must not read
            // e.
            if (BtnClick != null)
                BtnClick(btn, null);
        }

        public override string Text
        {
            get { return btn.Text; }
            set { btn.Text = value; }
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
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(46, 20);
            this.btn.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.btn.StateCommon.Back.Color2 = System.Drawing.Color.Transparent;
            this.btn.StateCommon.Back.Draw = InheritBool.False;
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Color1 = System.Drawing.Color.Transparent;
            this.btn.StateCommon.Border.Color2 = System.Drawing.Color.Transparent;
            this.btn.StateCommon.Border.Draw = InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateTracking.Back.Draw = InheritBool.True;
            this.btn.StateTracking.Border.Color1 = System.Drawing.Color.DarkRed;
            this.btn.StateTracking.Border.Draw = InheritBool.True;
            this.btn.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn.StateTracking.Border.Rounding = 0;
            this.btn.StateTracking.Border.Width = 20;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            // 
            // CloseMin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn);
            this.Cursor = Cursors.Hand;
            this.Name = "CloseMin";
            this.Size = new System.Drawing.Size(46, 20);
            this.ResumeLayout(false);
        }
    }
}
