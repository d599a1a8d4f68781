using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// OK closes the settings window with true; closing the window otherwise cancels.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
        public ConfigurationSettingsMainViewModel()
        {
            OkCommand = new RelayCommand(p => CloseView(true), p => true);
        }

        public RelayCommand OkCommand { get; }
    }
}
