/*
 * Defines the inner sheathing marking tab. The constructor sets its tag, a localized caption with
 * a MainStrings fallback and the sheathing layout image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingMarkInnerTabProvider()
    {
        TAG = "SheatingMarkTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", MainStrings.Instance.InnerSheathing);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        // Reuses the inner sheathing layout images instead of marking-specific ones.
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
