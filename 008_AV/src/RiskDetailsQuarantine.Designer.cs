using System;
using System.Windows.Forms;
using AV.Properties;


namespace AV
{
  partial class RiskDetailsQuarantine
  {


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never creates components, so it stays null and this check avoids a
      // NullReferenceException.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Called on both paths, even when disposing is false, so the base Form always runs its own
      // cleanup.
      base.Dispose(disposing);
    }





    #region  Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.lbQDateStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbQuarantineDate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbSourceStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbNameStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbSource = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbRiskName = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbAgeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbDescription = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbRiskLevel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbAge = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbTypeStr = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.lbType = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
      this.bnClose = new AV.Buttons.TabSettings();
      this.lbDescStr = new System.Windows.Forms.Label();
      this.pbRisk = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pbRisk)).BeginInit();
      this.SuspendLayout();
      // 
      // lbQDateStr
      // 
      this.lbQDateStr.AutoEllipsis = true;
      this.lbQDateStr.AutoSize = false;
      this.lbQDateStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbQDateStr.ForeColor = System.Drawing.Color.White;
      this.lbQDateStr.Location = new System.Drawing.Point(158, 212);
      this.lbQDateStr.Name = "lbQDateStr";
      this.lbQDateStr.Size = new System.Drawing.Size(362, 18);
      this.lbQDateStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbQDateStr.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbQDateStr.Text = "123456";
      this.lbQDateStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbQuarantineDate
      // 
      this.lbQuarantineDate.AutoEllipsis = true;
      this.lbQuarantineDate.AutoSize = false;
      this.lbQuarantineDate.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbQuarantineDate.ForeColor = System.Drawing.Color.White;
      this.lbQuarantineDate.Location = new System.Drawing.Point(35, 203);
      this.lbQuarantineDate.Name = "lbQuarantineDate";
      this.lbQuarantineDate.Size = new System.Drawing.Size(117, 36);
      this.lbQuarantineDate.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbQuarantineDate.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbQuarantineDate.Text = "Quarantine date: ";
      this.lbQuarantineDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbSourceStr
      // 
      this.lbSourceStr.AutoEllipsis = true;
      this.lbSourceStr.AutoSize = false;
      this.lbSourceStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbSourceStr.ForeColor = System.Drawing.Color.White;
      this.lbSourceStr.Location = new System.Drawing.Point(158, 176);
      this.lbSourceStr.Name = "lbSourceStr";
      this.lbSourceStr.Size = new System.Drawing.Size(362, 18);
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
      this.lbNameStr.Location = new System.Drawing.Point(158, 104);
      this.lbNameStr.Name = "lbNameStr";
      this.lbNameStr.Size = new System.Drawing.Size(362, 18);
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
      this.lbSource.Location = new System.Drawing.Point(35, 167);
      this.lbSource.Name = "lbSource";
      this.lbSource.Size = new System.Drawing.Size(117, 36);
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
      this.lbRiskName.Location = new System.Drawing.Point(35, 95);
      this.lbRiskName.Name = "lbRiskName";
      this.lbRiskName.Size = new System.Drawing.Size(117, 36);
      this.lbRiskName.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbRiskName.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbRiskName.Text = "Risk name:";
      this.lbRiskName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbAgeStr
      // 
      this.lbAgeStr.AutoEllipsis = true;
      this.lbAgeStr.AutoSize = false;
      this.lbAgeStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbAgeStr.ForeColor = System.Drawing.Color.White;
      this.lbAgeStr.Location = new System.Drawing.Point(158, 248);
      this.lbAgeStr.Name = "lbAgeStr";
      this.lbAgeStr.Size = new System.Drawing.Size(362, 18);
      this.lbAgeStr.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbAgeStr.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbAgeStr.Text = "123456";
      this.lbAgeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbDescription
      // 
      this.lbDescription.AutoEllipsis = true;
      this.lbDescription.AutoSize = false;
      this.lbDescription.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbDescription.ForeColor = System.Drawing.Color.White;
      this.lbDescription.Location = new System.Drawing.Point(35, 282);
      this.lbDescription.Name = "lbDescription";
      this.lbDescription.Size = new System.Drawing.Size(438, 18);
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
      this.lbRiskLevel.Location = new System.Drawing.Point(35, 131);
      this.lbRiskLevel.Name = "lbRiskLevel";
      this.lbRiskLevel.Size = new System.Drawing.Size(117, 36);
      this.lbRiskLevel.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbRiskLevel.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbRiskLevel.Text = "Risk level:";
      this.lbRiskLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbAge
      // 
      this.lbAge.AutoEllipsis = true;
      this.lbAge.AutoSize = false;
      this.lbAge.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbAge.ForeColor = System.Drawing.Color.White;
      this.lbAge.Location = new System.Drawing.Point(35, 239);
      this.lbAge.Name = "lbAge";
      this.lbAge.Size = new System.Drawing.Size(117, 36);
      this.lbAge.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbAge.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbAge.Text = "Age: ";
      this.lbAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lbTypeStr
      // 
      this.lbTypeStr.AutoEllipsis = true;
      this.lbTypeStr.AutoSize = false;
      this.lbTypeStr.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbTypeStr.ForeColor = System.Drawing.Color.White;
      this.lbTypeStr.Location = new System.Drawing.Point(158, 68);
      this.lbTypeStr.Name = "lbTypeStr";
      this.lbTypeStr.Size = new System.Drawing.Size(362, 18);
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
      this.lbType.Location = new System.Drawing.Point(35, 59);
      this.lbType.Name = "lbType";
      this.lbType.Size = new System.Drawing.Size(117, 36);
      this.lbType.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbType.StateCommon.TextColor = System.Drawing.Color.White;
      this.lbType.Text = "Type: ";
      this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // bnClose
      // 
      this.bnClose.BackColor = System.Drawing.Color.Transparent;
      this.bnClose.ColorText = System.Drawing.Color.Black;
      this.bnClose.ColorTextDisabledColor = System.Drawing.Color.Silver;
      this.bnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.bnClose.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
      this.bnClose.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
      this.bnClose.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
      this.bnClose.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
      this.bnClose.Location = new System.Drawing.Point(417, 433);
      this.bnClose.Name = "bnClose";
      this.bnClose.Size = new System.Drawing.Size(100, 25);
      this.bnClose.TabIndex = 36;
      this.bnClose.BtnClick += new System.EventHandler(this.bnClose_BtnClick);
      // 
      // lbDescStr
      // 
      this.lbDescStr.BackColor = System.Drawing.Color.White;
      this.lbDescStr.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbDescStr.Location = new System.Drawing.Point(32, 310);
      this.lbDescStr.Name = "lbDescStr";
      this.lbDescStr.Size = new System.Drawing.Size(485, 108);
      this.lbDescStr.TabIndex = 37;
      // 
      // pbRisk
      // 
      this.pbRisk.BackColor = System.Drawing.Color.Transparent;
      this.pbRisk.Location = new System.Drawing.Point(158, 144);
      this.pbRisk.Name = "pbRisk";
      this.pbRisk.Size = new System.Drawing.Size(100, 11);
      this.pbRisk.TabIndex = 241;
      this.pbRisk.TabStop = false;
      // 
      // RiskDetailsQuarantine
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackgroundImage = global::AV.Properties.Resources.popRiskDetailsQuarantine;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(550, 476);
      this.Controls.Add(this.pbRisk);
      this.Controls.Add(this.lbDescStr);
      this.Controls.Add(this.lbQDateStr);
      this.Controls.Add(this.lbQuarantineDate);
      this.Controls.Add(this.lbSourceStr);
      this.Controls.Add(this.lbNameStr);
      this.Controls.Add(this.lbSource);
      this.Controls.Add(this.lbRiskName);
      this.Controls.Add(this.lbAgeStr);
      this.Controls.Add(this.lbDescription);
      this.Controls.Add(this.lbRiskLevel);
      this.Controls.Add(this.lbAge);
      this.Controls.Add(this.lbTypeStr);
      this.Controls.Add(this.lbType);
      this.Controls.Add(this.bnClose);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "RiskDetailsQuarantine";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "RiskDetails";
      ((System.ComponentModel.ISupportInitialize)(this.pbRisk)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion







    #region  Var


    /// <summary>
    /// Null unless the designer adds components that need a container; Dispose checks for that.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Buttons.TabSettings bnClose;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQDateStr;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuarantineDate;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSourceStr;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNameStr;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSource;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRiskName;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAgeStr;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDescription;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRiskLevel;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAge;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTypeStr;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbType;
    private Label lbDescStr;
    private PictureBox pbRisk;

    #endregion
  }
}
