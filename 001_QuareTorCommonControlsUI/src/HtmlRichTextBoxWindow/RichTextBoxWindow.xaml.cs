/*
 * Code-behind for a window that runs the preloader before building its XAML content and closes
 * itself when OK is clicked.
 */
using System.Windows;
using QuareTor.Wpf.Preload;


namespace QuareTor.CommonControls.UI.HtmlRichTextBoxWindow;

/// <summary>
///     Interaction logic for RichTextBoxWindow.xaml
/// </summary>
public partial class RichTextBoxWindow : Window
{
    public RichTextBoxWindow()
    {
        // Runs before InitializeComponent, so whatever it loads is in place before the window's
        // XAML content is created.
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
