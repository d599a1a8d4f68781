using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Shows the given settings object; OK closes with true, closing the window otherwise cancels.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
        public ConfigurationSettingsMainViewModel(object settings)
        {
            Settings = settings;

            OkCommand = new RelayCommand(p => CloseView(true), p => true);
        }

        public object Settings { get; }

        public RelayCommand OkCommand { get; }
    }
}
