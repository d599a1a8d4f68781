/*
 * Defines the pads nailing tab. The constructor sets its tag, image folder, localized caption with
 * an English fallback and image base name, then applies the default images.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
{
    public PadsNailingConfigTab()
    {
        TAG = "PadsNailingConfigTab";
        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
        BaseImageName = "PadsNailing_Tab";
        // Called only after both the image folder and the base name are assigned.
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images as set in the constructor.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
