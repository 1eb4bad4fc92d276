/*
 * Shows a borderless trial-registration form that asks for an email address and posts it to the
 * label's back-office link. The text box shows a dimmed placeholder while empty, managed by its
 * Enter, Leave and TextChanged handlers. Send ignores the placeholder and runs the address through
 * MailAddress before posting. The form closes only after the request and response both complete
 * without an exception; otherwise the error is logged and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using AV.Translation;
using Helper;
using Setup;

namespace AV
{
    public class popSendMail : Form
    {
        /// <summary>
        /// Holds the last address that parsed successfully in IsEmailValid.
        /// </summary>
        private MailAddress _address;
        private IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private Buttons.RedRegister bnSend;
        private Buttons.CloseMin btnCloseX;
        private Buttons.CloseMin btnMin;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        /// <summary>
        /// Shows the invalid-format message beside txEmail; it is cleared on every text change.
        /// </summary>
        private ErrorProvider errorProvider;

        public popSendMail()
        {
            InitializeComponent();
            // Both headings are format strings filled with the label's name.
            kryptonWrapLabel1.Text = string.Format(Strings.popSendMail_InitializeComponent_Antivirus_Free_Trial_Registration, LabelSetup.LabelName);
            kryptonWrapLabel2.Text = string.Format(Strings.popSendMail_InitializeComponent_, LabelSetup.LabelName);

            // The Enter handler is detached while the placeholder is set and focus is moved, so it
            // cannot clear the placeholder during setup; it is reattached afterwards.
            txEmail.Enter -= txEmail_Enter;
            bnSend.Text = Strings.Start_Trial;
            txEmail.Text = Strings.SendMail_BoxText;
            DimmedTextColor();
            // Places the caret after the placeholder text without selecting it.
            txEmail.Select(txEmail.Text.Length, 0);
            bnSend.Focus();
            txEmail.Enter += txEmail_Enter;

            SetSkin();
        }

        private void SetSkin()
        {
            kryptonWrapLabel1.StateCommon.TextColor = Skin.PopupsTextColor;
            kryptonWrapLabel2.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var createParams = base.CreateParams;
                createParams.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
                return createParams;
            }
        }

        private void bnSend_BtnClick(object sender, EventArgs e)
        {
            // An empty box or the untouched placeholder sends nothing.
            if (string.IsNullOrEmpty(txEmail.Text) || txEmail.Text == Strings.SendMail_BoxText)
            {
                return;
            }

            if (!IsEmailValid())
            {
                return;
            }

            string postData = GetData();

            // Posts the form-encoded body from GetData with a 10,000 ms (10 s) timeout.
            WebRequest req = WebRequest.Create(LabelSetup.BackofficeLink);
            byte[] bytes = Encoding.UTF8.GetBytes(postData);

            req.Method = "POST";
            req.Timeout = 10000;
            req.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the UTF-8 byte count, not the character count, so "é" counts as 2
            // bytes.
            req.ContentLength = bytes.Length;
           
            try
            {
                using (Stream requestStream = req.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                     // The response body is read to the end and discarded; success here means only
                     // that no exception was thrown.
                     using (WebResponse req2 = req.GetResponse())
                     {
                         using (StreamReader responseStream = new StreamReader(req2.GetResponseStream()))
                         {
                             responseStream.ReadToEnd();
                         }
                     }
                }

                Close();
            }
            catch (Exception ex)
            {
                // Any network or HTTP failure is logged and the form stays open, so the user can
                // send again.
                Logger.AppendLine(ex.Message, "Send", true);
            }
        }

        private string GetData()
        {
            return String.Format("trialmail=1&mac={0}&language={1}&labelid={2}&appver={3}&mail={4}",
                Helper.Helper.GetMacAddress(), 
                Helper.Helper.MyCultureInfo(), 
                LabelSetup.LabelId, 
                Helper.Helper.ApplicationVersionStr,
                Uri.EscapeDataString(txEmail.Text));
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void txEmail_Enter(object sender, EventArgs e)
        {
            if (txEmail.Text == Strings.SendMail_BoxText)
            {
                txEmail.Text = "";
            }
        }

        private void NormalTextColor()
        {
            txEmail.StateCommon.Content.Color1 = Color.Black;
        }

        private void txEmail_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box restores the dimmed placeholder.
            if (txEmail.Text == Strings.SendMail_BoxText || string.IsNullOrEmpty(txEmail.Text))
            {
                txEmail.Text = Strings.SendMail_BoxText;
                DimmedTextColor();
            }
        }

        private void DimmedTextColor()
        {
            txEmail.StateCommon.Content.Color1 = Color.DarkGray;
        }

        /// <summary>
        /// Text that is the placeholder is drawn dimmed, anything else black, and any previous
        /// error marker is removed.
        /// </summary>
        private void txEmail_TextChanged(object sender, EventArgs e)
        {
            if(txEmail.Text == Strings.SendMail_BoxText)
            {
                DimmedTextColor();
            }
            else
            {
                NormalTextColor();
            }

            errorProvider.SetError(txEmail, "");
        }

        /// <summary>
        /// Relies on the MailAddress constructor: a FormatException shows the invalid-email marker,
        /// while an ArgumentException fails without a marker.
        /// </summary>
        private bool IsEmailValid()
        {
            try
            {
                _address = new MailAddress(txEmail.Text);
                errorProvider.SetError(txEmail, "");
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (FormatException)
            {
                string message = Strings.TxtInvalidEmail;
                errorProvider.SetError(txEmail, message);
                return false;
            }
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            // The form has no title bar, so this button minimizes it.
            WindowState = FormWindowState.Minimized;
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
            this.components = new System.ComponentModel.Container();
            this.txEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCloseX = new AV.Buttons.CloseMin();
            this.bnSend = new AV.Buttons.RedRegister();
            this.btnMin = new AV.Buttons.CloseMin();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txEmail
            // 
            this.txEmail.Location = new System.Drawing.Point(125, 260);
            this.txEmail.MinimumSize = new System.Drawing.Size(222, 26);
            this.txEmail.Name = "txEmail";
            this.txEmail.Size = new System.Drawing.Size(222, 26);
            this.txEmail.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.txEmail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top
                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom
                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left
                | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txEmail.StateCommon.Border.Rounding = 5;
            this.txEmail.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.txEmail.StateCommon.Content.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txEmail.TabIndex = 1;
            this.txEmail.Text = "Please enter your Email";
            this.txEmail.TextChanged += new System.EventHandler(this.txEmail_TextChanged);
            this.txEmail.Enter += new System.EventHandler(this.txEmail_Enter);
            this.txEmail.Leave += new System.EventHandler(this.txEmail_Leave);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.AutoEllipsis = true;
            this.kryptonWrapLabel2.AutoSize = false;
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(40, 161);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(520, 72);
            this.kryptonWrapLabel2.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Text = "Please enter your email address below in order to\r\nstart using your FREE Examplesoft Antivirus Trial Version";
            this.kryptonWrapLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(555, 1);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(45, 20);
            this.btnCloseX.TabIndex = 2;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // bnSend
            // 
            this.bnSend.BackColor = System.Drawing.Color.Transparent;
            this.bnSend.IsScanning = false;
            this.bnSend.Location = new System.Drawing.Point(365, 260);
            this.bnSend.Name = "bnSend";
            this.bnSend.Size = new System.Drawing.Size(116, 26);
            this.bnSend.TabIndex = 0;
            this.bnSend.TextColor = System.Drawing.Color.White;
            this.bnSend.BtnClick += new System.EventHandler(this.bnSend_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(525, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 20);
            this.btnMin.TabIndex = 10;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.line_email;
            this.pictureBox1.Location = new System.Drawing.Point(41, 242);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(519, 2);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 51;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::AV.Properties.Resources.line_email;
            this.pictureBox2.Location = new System.Drawing.Point(41, 303);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(519, 2);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(40, 88);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(520, 70);
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.FromArgb(255, 84, 84);
            this.kryptonWrapLabel1.Text = "Antivirus Free Trial Registration";
            this.kryptonWrapLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // popSendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.email_popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.bnSend);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Controls.Add(this.txEmail);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popSendMail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "popSendMail";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
