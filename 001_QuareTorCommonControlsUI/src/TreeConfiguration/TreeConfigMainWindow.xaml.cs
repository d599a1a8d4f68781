using System.Windows;
using QuareTor.Wpf.Preload;

namespace QuareTor.CommonControls.UI.TreeConfiguration;

/// <summary>
///     Shows its data context through the templates merged into its resources.
/// </summary>
public partial class TreeConfigMainWindow : Window
{
    public TreeConfigMainWindow()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
