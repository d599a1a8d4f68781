/*
 * Defines the L-connection tab for inner sheathing at an inner corner. The constructor sets the
 * shared connection tag, a caption looked up by key without a fallback and the image location,
 * then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    public LInnerCornerInnerTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab2";
        SetDefaultImages();
    }

    /// <summary>
    /// A plain settable flag with no logic in this class. It starts false.
    /// </summary>
    public bool IsModification { get; set; }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
