/*
 * Defines the V-connection tab for inner sheathing at an inner corner. It reuses the L-connection
 * image base name from its own V folder, sets the shared connection tag and a caption looked up by
 * key, then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
{
    public VInnerCornerInnerTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab2";
        SetDefaultImages();
    }

    /// <summary>
    /// A settable flag that starts false. Nothing in this class reads it.
    /// </summary>
    public bool IsModification { get; set; }
}
