/*
 * A borderless popup form shows the details of one detected item from a FileStatusData: its type,
 * name, source file name, description, recommended action and a risk-level image. The constructor
 * first builds the controls through InitializeComponent. It then fills the value labels from the
 * data and the caption labels from translated strings, applies skin colors, and hooks mouse
 * presses so the borderless form can be moved. Only the close button closes it.
 */
using System;
using System.Windows.Forms;
using AvSrvEngine;

namespace AV
{
	public class PopRiskDetails : Form
	{
		private System.ComponentModel.IContainer components;
		private AV.Buttons.TabSettings btnClose;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSourceStr;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNameStr;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSource;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRiskName;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAdviceStr;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAdvice;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDescription;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRiskLevel;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTypeStr;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbType;
		private System.Windows.Forms.Label lbDescStr;
		private System.Windows.Forms.PictureBox pbRisk;
		private TransparentFlowPanel flowLayoutPanel1;

		public PopRiskDetails(FileStatusData data)
		{
			InitializeComponent();

			btnClose.Text = Translation.Strings.Close;

			// The type is upper-cased for display only; the raw Type string is what MalwareData
			// uses below for the description and risk level.
			lbTypeStr.Text = data.MalwareInfo.Type.ToUpper();
			lbNameStr.Text = data.MalwareInfo.Name;
			lbSourceStr.Text = data.FileDetails.Name;
			lbDescStr.Text = MalwareData.GetDescription(data.MalwareInfo.Type);
			lbAdviceStr.Text = ScanFinished.GetRecommendedAction(data);

			lbType.Text = Translation.Strings.Type;
			lbRiskName.Text = Translation.Strings.Risk_name;
			lbSource.Text = Translation.Strings.TxtSource;
			lbDescription.Text = Translation.Strings.ToolsHistory_InitializeComponent_Description;
			lbAdvice.Text = Translation.Strings.TxtAdvice;
			lbRiskLevel.Text = Translation.Strings.Risk_level;

			// Runs after InitializeComponent so the skin colors replace the white text colors set
			// there.
			SetSkin();

			pbRisk.Image = ScanFinished.GetLevelImage(MalwareData.GetRiskLevel(data.MalwareInfo.Type));

			MouseDown += OnMouseDown;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// WS_EX_COMPOSITED makes Windows paint the form and all its child controls in one
				// buffered pass, which keeps the labels over the stretched background from
				// flickering.
				createParams.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
				return createParams;
			}
		}

		private void SetSkin()
		{
			lbDescStr.ForeColor = Skin.DescriptionTextBoxColor;
			lbTypeStr.StateCommon.TextColor = Skin.GlobalTextColor;
			lbNameStr.StateCommon.TextColor = Skin.GlobalTextColor;
			lbSourceStr.StateCommon.TextColor = Skin.GlobalTextColor;
			lbAdviceStr.StateCommon.TextColor = Skin.GlobalTextColor;

			lbRiskLevel.StateCommon.TextColor = Skin.GlobalTextColor;
			lbType.StateCommon.TextColor = Skin.GlobalTextColor;
			lbRiskName.StateCommon.TextColor = Skin.GlobalTextColor;
			lbSource.StateCommon.TextColor = Skin.GlobalTextColor;
			lbDescription.StateCommon.TextColor = Skin.GlobalTextColor;
			lbAdvice.StateCommon.TextColor = Skin.GlobalTextColor;
		}

		private void btnClose_BtnClick(object sender, EventArgs e)
		{
			Close();
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			// With no border or title bar, a press anywhere on the form passes the handle and the
			// click point, relative to the form, to Window.Move.
			Window.Move(Handle, e.X, e.Y);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// The "123456" texts are placeholders that the constructor always overwrites. The two
		/// advice labels sit in a flow panel so the advice text starts right after its caption.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSourceStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbNameStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbSource = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbRiskName = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbAdviceStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbAdvice = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbDescription = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbRiskLevel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbTypeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbType = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbDescStr = new System.Windows.Forms.Label();
			this.pbRisk = new System.Windows.Forms.PictureBox();
			this.flowLayoutPanel1 = new AV.TransparentFlowPanel();
			this.btnClose = new AV.Buttons.TabSettings();
			((System.ComponentModel.ISupportInitialize)(this.pbRisk)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSourceStr
			// 
			this.lbSourceStr.AutoEllipsis = true;
			this.lbSourceStr.AutoSize = false;
			this.lbSourceStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSourceStr.ForeColor = System.Drawing.Color.White;
			this.lbSourceStr.Location = new System.Drawing.Point(163, 127);
			this.lbSourceStr.Name = "lbSourceStr";
			this.lbSourceStr.Size = new System.Drawing.Size(502, 18);
			this.lbSourceStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSourceStr.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbSourceStr.Text = "123456";
			this.lbSourceStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbNameStr
			// 
			this.lbNameStr.AutoEllipsis = true;
			this.lbNameStr.AutoSize = false;
			this.lbNameStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbNameStr.ForeColor = System.Drawing.Color.White;
			this.lbNameStr.Location = new System.Drawing.Point(163, 99);
			this.lbNameStr.Name = "lbNameStr";
			this.lbNameStr.Size = new System.Drawing.Size(502, 18);
			this.lbNameStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbNameStr.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbNameStr.Text = "123456";
			this.lbNameStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSource
			// 
			this.lbSource.AutoEllipsis = true;
			this.lbSource.AutoSize = false;
			this.lbSource.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSource.ForeColor = System.Drawing.Color.White;
			this.lbSource.Location = new System.Drawing.Point(35, 127);
			this.lbSource.Name = "lbSource";
			this.lbSource.Size = new System.Drawing.Size(122, 18);
			this.lbSource.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSource.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbSource.Text = "Source: ";
			this.lbSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRiskName
			// 
			this.lbRiskName.AutoEllipsis = true;
			this.lbRiskName.AutoSize = false;
			this.lbRiskName.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbRiskName.ForeColor = System.Drawing.Color.White;
			this.lbRiskName.Location = new System.Drawing.Point(35, 99);
			this.lbRiskName.Name = "lbRiskName";
			this.lbRiskName.Size = new System.Drawing.Size(122, 18);
			this.lbRiskName.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbRiskName.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbRiskName.Text = "Risk name:";
			this.lbRiskName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAdviceStr
			// 
			this.lbAdviceStr.AutoEllipsis = true;
			this.lbAdviceStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAdviceStr.ForeColor = System.Drawing.Color.White;
			this.lbAdviceStr.Location = new System.Drawing.Point(69, 0);
			this.lbAdviceStr.Name = "lbAdviceStr";
			this.lbAdviceStr.Size = new System.Drawing.Size(50, 18);
			this.lbAdviceStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAdviceStr.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbAdviceStr.Text = "123456";
			// 
			// lbAdvice
			// 
			this.lbAdvice.AutoEllipsis = true;
			this.lbAdvice.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAdvice.ForeColor = System.Drawing.Color.White;
			this.lbAdvice.Location = new System.Drawing.Point(3, 0);
			this.lbAdvice.Name = "lbAdvice";
			this.lbAdvice.Size = new System.Drawing.Size(60, 18);
			this.lbAdvice.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAdvice.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbAdvice.Text = "Advice: ";
			this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDescription
			// 
			this.lbDescription.AutoEllipsis = true;
			this.lbDescription.AutoSize = false;
			this.lbDescription.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDescription.ForeColor = System.Drawing.Color.White;
			this.lbDescription.Location = new System.Drawing.Point(35, 174);
			this.lbDescription.Name = "lbDescription";
			this.lbDescription.Size = new System.Drawing.Size(200, 18);
			this.lbDescription.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDescription.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbDescription.Text = "Description: ";
			this.lbDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRiskLevel
			// 
			this.lbRiskLevel.AutoEllipsis = true;
			this.lbRiskLevel.AutoSize = false;
			this.lbRiskLevel.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbRiskLevel.ForeColor = System.Drawing.Color.White;
			this.lbRiskLevel.Location = new System.Drawing.Point(396, 69);
			this.lbRiskLevel.Name = "lbRiskLevel";
			this.lbRiskLevel.Size = new System.Drawing.Size(160, 18);
			this.lbRiskLevel.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbRiskLevel.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbRiskLevel.Text = "Risk level:";
			this.lbRiskLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbTypeStr
			// 
			this.lbTypeStr.AutoEllipsis = true;
			this.lbTypeStr.AutoSize = false;
			this.lbTypeStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTypeStr.ForeColor = System.Drawing.Color.White;
			this.lbTypeStr.Location = new System.Drawing.Point(163, 69);
			this.lbTypeStr.Name = "lbTypeStr";
			this.lbTypeStr.Size = new System.Drawing.Size(170, 18);
			this.lbTypeStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTypeStr.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbTypeStr.Text = "123456";
			this.lbTypeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbType
			// 
			this.lbType.AutoEllipsis = true;
			this.lbType.AutoSize = false;
			this.lbType.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbType.ForeColor = System.Drawing.Color.White;
			this.lbType.Location = new System.Drawing.Point(35, 69);
			this.lbType.Name = "lbType";
			this.lbType.Size = new System.Drawing.Size(122, 18);
			this.lbType.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbType.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbType.Text = "Type: ";
			this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDescStr
			// 
			this.lbDescStr.BackColor = System.Drawing.Color.White;
			this.lbDescStr.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDescStr.Location = new System.Drawing.Point(35, 196);
			this.lbDescStr.Name = "lbDescStr";
			this.lbDescStr.Size = new System.Drawing.Size(630, 110);
			this.lbDescStr.TabIndex = 239;
			// 
			// pbRisk
			// 
			this.pbRisk.BackColor = System.Drawing.Color.Transparent;
			this.pbRisk.Location = new System.Drawing.Point(562, 73);
			this.pbRisk.Name = "pbRisk";
			this.pbRisk.Size = new System.Drawing.Size(100, 11);
			this.pbRisk.TabIndex = 240;
			this.pbRisk.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.lbAdvice);
			this.flowLayoutPanel1.Controls.Add(this.lbAdviceStr);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(32, 309);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(630, 23);
			this.flowLayoutPanel1.TabIndex = 251;
			// 
			// btnClose
			// 
			this.btnClose.ColorText = System.Drawing.Color.Black;
			this.btnClose.ColorTextDisabledColor = System.Drawing.Color.Silver;
			this.btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnClose.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnClose.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnClose.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnClose.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnClose.Location = new System.Drawing.Point(565, 343);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 25);
			this.btnClose.TabIndex = 201;
			this.btnClose.BtnClick += new System.EventHandler(this.btnClose_BtnClick);
			// 
			// PopRiskDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::AV.Properties.Resources.popRiskDetails;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(700, 390);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.pbRisk);
			this.Controls.Add(this.lbDescStr);
			this.Controls.Add(this.lbSourceStr);
			this.Controls.Add(this.lbNameStr);
			this.Controls.Add(this.lbSource);
			this.Controls.Add(this.lbRiskName);
			this.Controls.Add(this.lbDescription);
			this.Controls.Add(this.lbRiskLevel);
			this.Controls.Add(this.lbTypeStr);
			this.Controls.Add(this.lbType);
			this.Controls.Add(this.btnClose);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PopRiskDetails";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RiskDetails";
			((System.ComponentModel.ISupportInitialize)(this.pbRisk)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
