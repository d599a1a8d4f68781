using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Merges the shared template dictionaries so the tree window can resolve templates for each
    /// configuration page; a missing resource path throws when its Source is set.
    /// </summary>
    public static void SetTemplateDictionaries(QuareTor.CommonControls.UI.TreeConfiguration.TreeConfigMainWindow window)
    {
        var control2 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };

        var control4 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control5 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control51 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control6 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control7 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control8 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var control9 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var marking = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\CNC\MarkingConfig\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        var numberingSetup = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // Built here but never merged; truss member mark templates are added only through
        // SetTrussNumberingTemplateDictionaries.
        var control10 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // Later merged dictionaries win on duplicate keys, so this order decides which template is
        // used when keys clash.
        window.Resources.MergedDictionaries.Add(control2);
        window.Resources.MergedDictionaries.Add(control4);
        window.Resources.MergedDictionaries.Add(control5);
        window.Resources.MergedDictionaries.Add(control51);
        window.Resources.MergedDictionaries.Add(control6);
        window.Resources.MergedDictionaries.Add(control7);
        window.Resources.MergedDictionaries.Add(control8);
        window.Resources.MergedDictionaries.Add(control9);
        window.Resources.MergedDictionaries.Add(marking);
        window.Resources.MergedDictionaries.Add(numberingSetup);
    }

    /// <summary>
    /// Gives a window only the truss member mark templates, without the general set.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(QuareTor.CommonControls.UI.TreeConfiguration.TreeConfigMainWindow window)
    {
        var control10 = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        window.Resources.MergedDictionaries.Add(control10);
    }
}
