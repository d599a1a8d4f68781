using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Data context of the collapsible window; its content brings its own view model.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }
}
