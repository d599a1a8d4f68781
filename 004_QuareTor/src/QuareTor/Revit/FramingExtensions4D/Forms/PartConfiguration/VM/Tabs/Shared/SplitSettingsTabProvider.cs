/*
 * Defines the special layout split settings tab. The constructor sets its tag, a localized caption
 * with an English fallback and the sheathing layout image location, then applies the default
 * images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
{
    public SplitSettingsTabProvider()
    {
        TAG = "SplitSettingsTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        // The same image base name as the outer sheathing layout tab, so both show the same
        // pictures.
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
