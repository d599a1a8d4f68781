/*
 * Merges XAML resource dictionaries from the framing extensions assembly into a tree configuration
 * window so its templates resolve. SetTemplateDictionaries adds ten dictionaries: combo boxes,
 * headers, smart assemblies, their configs, part configuration, custom joins, hip and valley
 * roofs, dimensioning, marking and numbering setup. SetTrussNumberingTemplateDictionaries adds
 * only the truss member mark templates. Each dictionary is loaded from a pack URI naming a
 * component path in that assembly. Both methods append, so calling one twice on a window merges
 * the same dictionaries again.
 */
using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// All dictionaries go into the window's own Resources rather than the application's, so only
    /// that window and its children can resolve these keys.
    /// </summary>
    public static void SetTemplateDictionaries(QuareTor.CommonControls.UI.TreeConfiguration.TreeConfigMainWindow window)
    {
        // Setting Source loads and parses the XAML at once, and every dictionary is built before
        // any is merged. If one load throws, the window's resources are left unchanged.
        var comboBox = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };

        var headerTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var smartAssembliesTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        var smartAssembliesConfigTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var partConfigurationTabTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var customJoinTabTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var hipValleyTabTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var dimensioningTabTemplates = new ResourceDictionary()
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

        // Order matters. When two merged dictionaries define the same key, WPF uses the one added
        // later, so numberingSetup overrides comboBox.
        window.Resources.MergedDictionaries.Add(comboBox);
        window.Resources.MergedDictionaries.Add(headerTemplates);
        window.Resources.MergedDictionaries.Add(smartAssembliesTemplates);
        window.Resources.MergedDictionaries.Add(smartAssembliesConfigTemplates);
        window.Resources.MergedDictionaries.Add(partConfigurationTabTemplates);
        window.Resources.MergedDictionaries.Add(customJoinTabTemplates);
        window.Resources.MergedDictionaries.Add(hipValleyTabTemplates);
        window.Resources.MergedDictionaries.Add(dimensioningTabTemplates);
        window.Resources.MergedDictionaries.Add(marking);
        window.Resources.MergedDictionaries.Add(numberingSetup);
    }

    /// <summary>
    /// Adds just the truss member mark templates. Called after SetTemplateDictionaries on the same
    /// window, its keys override same-named keys merged earlier.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(QuareTor.CommonControls.UI.TreeConfiguration.TreeConfigMainWindow window)
    {
        var trussMemberMarkTabTemplates = new ResourceDictionary()
        {
            Source = new Uri(@"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        window.Resources.MergedDictionaries.Add(trussMemberMarkTabTemplates);
    }
}
