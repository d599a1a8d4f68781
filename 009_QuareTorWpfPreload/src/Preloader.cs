/*
 * Load creates and discards one instance of each listed type, so the runtime loads their
 * assemblies and runs their constructors.
 */
namespace QuareTor.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // No instance is kept; only the side effects of construction matter here.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
