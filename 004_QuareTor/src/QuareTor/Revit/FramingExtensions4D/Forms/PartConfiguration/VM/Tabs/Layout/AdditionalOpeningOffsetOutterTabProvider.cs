/*
 * Defines the outer sheathing tab for additional opening offsets. The constructor sets the tag, a
 * localized caption and the sheathing layout image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetOutterTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
        // Falls back to the outer sheathing text from MainStrings when the key has no translation.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", MainStrings.Instance.OuterSheathing);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        // Shares this image base name with the other outer sheathing layout tabs.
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
