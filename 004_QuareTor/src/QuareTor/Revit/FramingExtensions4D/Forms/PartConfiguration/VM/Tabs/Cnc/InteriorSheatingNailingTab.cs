/*
 * Defines the interior sheathing nailing tab. Its caption and group box title come from
 * localization codes and fallbacks supplied by the caller. The tag and image settings are fixed in
 * the constructor, which applies the default images last.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    public InteriorSheatingNailingTab(
        string displayNameMlCode,
        string displayNameDefault,
        string groupBoxNameMlCode,
        string groupBoxNameDefault)
    {
        TAG = "InteriorSheatingNailingTab";
        // Each text is resolved from its code, with the paired default as the fallback.
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        // Same image base name as the exterior nailing tab, so both show the same pictures.
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images unchanged. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {

    }
}
