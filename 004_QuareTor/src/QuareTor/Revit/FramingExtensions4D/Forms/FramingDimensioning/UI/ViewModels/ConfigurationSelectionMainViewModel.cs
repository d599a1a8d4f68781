using System.Collections.Generic;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Wpf.Extensions.Base;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Lets the user pick one of the named configurations; OK closes with true once one is picked.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
        private string _selectedConfiguration;

        public ConfigurationSelectionMainViewModel(IEnumerable<string> configurations)
        {
            Configurations = new List<string>(configurations);

            OkCommand = new RelayCommand(p => CloseView(true), p => SelectedConfiguration != null);
        }

        public List<string> Configurations { get; }

        public string SelectedConfiguration
        {
            get => _selectedConfiguration;

            set
            {
                _selectedConfiguration = value;
                OnPropertyChanged(nameof(SelectedConfiguration));
                OkCommand.OnCanExecuteChanged();
            }
        }

        public RelayCommand OkCommand { get; }
    }
}
