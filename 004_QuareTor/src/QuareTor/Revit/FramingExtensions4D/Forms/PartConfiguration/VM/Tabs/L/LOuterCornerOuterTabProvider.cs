/*
 * Defines the L-connection tab for outer sheathing at an outer corner. The constructor sets the
 * shared connection tag, a caption looked up by key and the image location, then applies the
 * default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    public LOuterCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab3";
        SetDefaultImages();
    }

    /// <summary>
    /// A settable flag that starts false. Nothing in this class reads it.
    /// </summary>
    public bool IsModification { get; set; }

    /// <summary>
    /// Leaves the images as the constructor set them.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}
