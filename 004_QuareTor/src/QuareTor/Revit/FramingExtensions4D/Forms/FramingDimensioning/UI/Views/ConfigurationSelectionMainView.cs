/*
 * Shows a configuration-selection window over a view model and closes it when the view model
 * raises Close, passing the flag on as DialogResult. Although the constructor accepts the base
 * view-model type, both handlers cast DataContext to ConfigurationSelectionMainViewModel, so it
 * must be one.
 */
using System.ComponentModel;
using System.Windows;
using QuareTor.Common.UI.ViewInitialization;
using QuareTor.Common.UI.ViewInitialization.ViewInitiliazers;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using QuareTor.Wpf.Preload;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            // Runs after InitializeComponent, so the initializer sees the loaded XAML.
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }


        private void CloseView(bool result)
        {
            var viewModel = ((ConfigurationSelectionMainViewModel)DataContext);

            // Removing the handler here and again in ViewClosing is harmless; removing a delegate
            // that is not subscribed does nothing.
            viewModel.Close -= CloseView;

            // WPF allows DialogResult only on a window opened with ShowDialog.
            DialogResult = result;

            Close();
        }
    }
}
