/*
 * Defines the V-connection tab for inner sheathing at an outer corner. It sets the shared
 * connection tag, a caption looked up by key and an L-connection image name inside its V folder,
 * then applies the default images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
{
    public VOuterCornerInnerTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// A settable flag that starts false. Nothing in this class reads it.
    /// </summary>
    public bool IsModification { get; set; }
}
