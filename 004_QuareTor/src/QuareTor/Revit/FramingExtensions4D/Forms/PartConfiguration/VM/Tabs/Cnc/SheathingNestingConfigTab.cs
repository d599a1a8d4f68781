/*
 * Defines the sheathing nesting tab. It derives from the plain tree-view tab base, not the
 * image-switching base, so no images are configured. The caller supplies the localization codes
 * and fallbacks for its caption and group box title, and the tag is fixed.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SheathingNestingConfigTab : TreeViewTabProviderBase
{
    public SheathingNestingConfigTab(
        string displayNameMlCode,
        string displayNameDefault,
        string groupBoxNameMlCode,
        string groupBoxNameDefault)
    {
        TAG = "SheathingNestingTab";
        // Each text is looked up by its code, with the paired default as the fallback.
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
    }
}
