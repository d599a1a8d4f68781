/*
 * Defines the CNC sheathing nailing tab. Its constructor sets the tag, the captions and the image
 * location, then applies the default images.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class CncNailingTab : MouseMoveChangeImageTabBase
{
    public CncNailingTab()
    {
        TAG = "CncNailingTab";
        // The caption and the group box title use the same localization key. Both fall back to the
        // display name from CncTabsResources.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", CncTabsResources.Instance.DisplayName);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", CncTabsResources.Instance.DisplayName);

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Nailing_Tab1";
        // Runs after BaseImagePath and BaseImageName are assigned, so it sees the values set just
        // above.
        SetDefaultImages();
    }
}
