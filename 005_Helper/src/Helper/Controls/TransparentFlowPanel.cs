namespace Helper.Controls
{
    /// <summary>
    /// The flow panel with a transparent background, under the name the designer files use.
    /// </summary>
    public class TransparentFlowPanel : AV.TransparentFlowPanel
    {
    }
}
