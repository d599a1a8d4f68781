/*
 * Defines a class carrying one settable string value, with no behavior.
 */
namespace QuareTor.CommonControls.UI.PopupVideo
{
  public class VideoPopupControlVm
  {
    /// <summary>
    /// Plain auto-property with no validation; it stays null until assigned.
    /// </summary>
    public string GaKey { get; set; }
  }
}
