/*
 * Hosts the dimension-configuration dialog: it preloads shared resources, builds the XAML, runs an
 * initializer, and binds the view model. On the first Loaded event it calls the view model's Load
 * once. Closing works in two directions. A Close event from the view model sets DialogResult to
 * its flag and closes the window. A close started from the window calls the view model's
 * CloseView(false), sets the result to false, and clears DataContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using QuareTor.Common.UI.ViewInitialization;
using QuareTor.Common.UI.ViewInitialization.ViewInitiliazers;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using QuareTor.Wpf.Preload;

namespace QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView
    {

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            // Runs before InitializeComponent so that resources the XAML needs are in place when
            // it loads.
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            Loaded += Load;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;

            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detached so the Close below skips ViewClosing and keeps the given result instead of
            // false.
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;

            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Unsubscribing makes Load run only once, even if the window raises Loaded again.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
