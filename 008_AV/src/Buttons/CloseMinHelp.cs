/*
 * Wraps one Krypton button that fills the control, raises BtnClick with the inner button as sender
 * and null args, and passes Text through to it. Background and border stay undrawn except in the
 * tracking state, where the background is drawn under a rounded transparent border. The control
 * shows a hand cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class CloseMinHelp : UserControl
    {
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn;

        public CloseMinHelp() => this.InitializeComponent();

        public event EventHandler BtnClick;

        #region DefaultEvent

        private void btn_Click(object sender, EventArgs e)
        {
            if (BtnClick != null)
                BtnClick(this.btn, null);
        }

        #endregion DefaultEvent

        #region Text
        
        public override string Text
        {
            get { return this.btn.Text; }

            set { this.btn.Text = value; }
        }

        #endregion Text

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
            this.btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            this.btn.Dock = DockStyle.Fill;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "btn";
            this.btn.Size = new Size(46, 20);
            this.btn.StateCommon.Back.Color1 = Color.Transparent;
            this.btn.StateCommon.Back.Color2 = Color.Transparent;
            this.btn.StateCommon.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btn.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Color1 = Color.Transparent;
            this.btn.StateCommon.Border.Color2 = Color.Transparent;
            this.btn.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.btn.StateTracking.Border.Color1 = Color.Transparent;
            this.btn.StateTracking.Border.Color2 = Color.Transparent;
            this.btn.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn.StateTracking.Border.Rounding = 10;
            this.btn.StateTracking.Border.Width = 20;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Cursor = Cursors.Hand;
            this.Name = "CloseMinHelp";
            this.Size = new Size(46, 20);
            this.ResumeLayout(false);
        }
    }
}
