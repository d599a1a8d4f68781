/*
 * Defines the inner sheathing tab for additional opening offsets. The constructor sets the tag, a
 * localized caption and the sheathing layout image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetInnerTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
        // Falls back to the inner sheathing text from MainStrings when the key has no translation.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", MainStrings.Instance.InnerSheathing);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        // Shares this image base name with the other inner sheathing layout tabs.
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
