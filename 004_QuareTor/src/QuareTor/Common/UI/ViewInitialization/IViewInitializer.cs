using System.Windows;

namespace QuareTor.Common.UI.ViewInitialization
{
    /// <summary>
    /// Extra setup a caller applies to a window once its named elements exist.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
