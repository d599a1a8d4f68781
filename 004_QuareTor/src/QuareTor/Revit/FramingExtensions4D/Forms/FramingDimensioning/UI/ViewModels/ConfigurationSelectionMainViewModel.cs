using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// OK closes the selection window with true.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
        public ConfigurationSelectionMainViewModel()
        {
            OkCommand = new RelayCommand(p => CloseView(true), p => true);
        }

        public RelayCommand OkCommand { get; }
    }
}
