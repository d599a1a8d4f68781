/*
 * An IViewInitializer that leaves the window exactly as it is.
 */
using System.Windows;

namespace QuareTor.Common.UI.ViewInitialization.ViewInitiliazers
{
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
