/*
 * Defines two end-connection tabs, one for inner and one for outer sheathing. They differ only in
 * caption key, image folder and image base name. Both use the same tag as FreeEndEndTabProvider.
 * Each constructor applies the default images after setting the image location, and each
 * RefreshTabImages leaves the images unchanged.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndInner : MouseMoveChangeImageTabBase
{
    public FreeStartEndInner()
    {
        TAG = "PartEndConnectionSettingsTab";
        // Resolved from the key alone, with no fallback text.
        DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
        BaseImageName = "EndConnectionTree_Tab1";
        // Runs after the image folder and name are assigned so it uses them.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}

public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    public FreeStartEndOuter()
    {
        TAG = "PartEndConnectionSettingsTab";
        // The outer variant points at its own folder and base name.
        DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
        BaseImageName = "EndConnectionTree_Tab2";
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
