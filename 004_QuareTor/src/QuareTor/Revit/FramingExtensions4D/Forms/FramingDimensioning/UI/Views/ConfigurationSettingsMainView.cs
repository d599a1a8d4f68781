/*
 * Runs the settings window as a dialog bound to its view model. A Close event from the view model
 * detaches the Closing handler first and then closes with the given result. A close started from
 * the window itself goes through ViewClosing, which tells the view model to close with false,
 * forces a false result, and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using QuareTor.Common.UI.ViewInitialization;
using QuareTor.Common.UI.ViewInitialization.ViewInitiliazers;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView
    {

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaching first stops a second run of this handler if the closing sequence raises
            // Closing again.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);

            DialogResult = false;

            // Clearing DataContext drops all bindings to the view model after the window closes.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, the Close below would run ViewClosing and replace the result with
            // false.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;

            Close();
        }
    }
}
