/*
 * Defines the free-end end-connection tab for sheathing. The constructor sets a tag shared with
 * the start-end tabs, a localized caption and the image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    public FreeEndEndTabProvider()
    {
        TAG = "PartEndConnectionSettingsTab";
        // Uses a key alone, with no fallback text, unlike the tabs that go through
        // FramingLocalizationUtils.
        DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
        BaseImageName = "EndConnectionTree_Tab4";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
