/*
 * Defines a tab with the same tag, caption key, image folder and image base name as
 * ElementIdNameConfigTab. The two differ only in the view model type that RefreshTabImages
 * accepts. The constructor applies the default images once the image location is set.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    public ElementNamingConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        // Looked up by key, with the English text as the fallback.
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    /// <summary>
    /// Leaves the images as the constructor set them. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
