namespace QuareTor.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader.Load so this library is loaded before a window uses it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
