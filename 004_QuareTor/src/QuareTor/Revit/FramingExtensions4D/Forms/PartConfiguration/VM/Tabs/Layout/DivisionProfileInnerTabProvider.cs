/*
 * Defines the inner sheathing tab for division profiles. The constructor sets the tag, a localized
 * caption and the sheathing layout image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
{
    public DivisionProfileInnerTabProvider()
    {
        TAG = "DivisionProfileTab";
        // Falls back to the inner sheathing text from MainStrings.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", MainStrings.Instance.InnerSheathing);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        // Runs after the image path and name are assigned so it uses them.
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change to the images.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
