using System.Windows.Controls;

namespace QuareTor.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn in XAML: its template is the icon resource, e.g. set by SetResourceReference.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
