/*
 * Shows one quarantined item in a borderless dialog centered on its parent. The constructor builds
 * the designer controls, fills the value labels from the QuarantineItem, sets the translated
 * captions, and applies the skin colors last. The close button's handler closes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AvSrvEngine;

namespace AV
{
  public partial class RiskDetailsQuarantine : Form
  {



    #region  Skin



    private void SetSkin()
    {


      lbDescStr.ForeColor = Skin.DescriptionTextBoxColor;

      lbRiskLevel.StateCommon.TextColor
        = lbAge.StateCommon.TextColor
          = lbQuarantineDate.StateCommon.TextColor
            = lbQDateStr.StateCommon.TextColor
              = lbDescription.StateCommon.TextColor
                = lbSourceStr.StateCommon.TextColor
                  = lbSource.StateCommon.TextColor
                    = lbRiskName.StateCommon.TextColor
                      = lbType.StateCommon.TextColor
                        = lbAgeStr.StateCommon.TextColor
                          = lbNameStr.StateCommon.TextColor
                            = lbTypeStr.StateCommon.TextColor
                              = Skin.GlobalTextColor;
    }

    #endregion




    #region  Main



    public RiskDetailsQuarantine(QuarantineItem item)
    {
      InitializeComponent();
      bnClose.Text = Translation.Strings.Close;
      // Only the displayed text is uppercased; the unchanged RiskType string is still passed to
      // the level and description lookups below.
      lbTypeStr.Text = item.RiskType.ToUpper();
      lbAgeStr.Text = item.Age.ToString();
      lbNameStr.Text = item.MalwareName;
      // The level image is derived from the risk type through MalwareData rather than read from
      // the item.
      pbRisk.Image = ScanFinished.GetLevelImage(MalwareData.GetRiskLevel(item.RiskType));
      lbSourceStr.Text = item.OriginalPath;
      // DateAdded holds a value in DateTime.ToBinary form, so FromBinary decodes it before
      // formatting as a short date in the current culture.
      lbQDateStr.Text = DateTime.FromBinary(item.DateAdded).ToShortDateString();

      // description
      lbDescStr.Text = MalwareData.GetDescription(item.RiskType);

      // trans
      lbType.Text = Translation.Strings.Type;
      lbRiskName.Text = Translation.Strings.Risk_name;
      lbRiskLevel.Text = Translation.Strings.Risk_level;
      lbSource.Text = Translation.Strings.TxtSource;
      lbQuarantineDate.Text = Translation.Strings.TxtQuarantineDate;
      lbDescription.Text = Translation.Strings.ToolsHistory_InitializeComponent_Description;
      lbAge.Text = Translation.Strings.colAge;

      // Runs after InitializeComponent so the skin colors replace the white text set in the
      // designer.
      SetSkin();
    }

    protected override CreateParams CreateParams
    {
      get
      {
        var cp = base.CreateParams;
        // WS_EX_COMPOSITED makes Windows paint the form and its children together,
        // double-buffered, which reduces flicker.
        cp.ExStyle |= UnsafeNativeMethods.WS_EX_COMPOSITED;
        return cp;
      }
    }




    #endregion




    #region  Event



    private void bnClose_BtnClick(object sender, EventArgs e)
    {
      Close();
    }




    #endregion
  }
}
