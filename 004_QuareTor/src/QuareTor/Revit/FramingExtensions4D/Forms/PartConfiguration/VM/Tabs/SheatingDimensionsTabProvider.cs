/*
 * Defines the sheathing dimensions tab. The constructor sets its tag, a caption looked up by key
 * and the image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingDimensionsTabProvider()
    {
        // The tag string is the same as the image base name set below.
        TAG = "SheathingDimensionsTree_Tab1";
        DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
        BaseImageName = "SheathingDimensionsTree_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
