/*
 * Defines the outer sheathing marking tab. The constructor sets its tag, a localized caption with
 * a MainStrings fallback and the sheathing layout image location, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingMarkOuterTabProvider()
    {
        TAG = "SheatingMarkTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", MainStrings.Instance.OuterSheathing);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        // Reuses the outer sheathing layout images instead of marking-specific ones.
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
