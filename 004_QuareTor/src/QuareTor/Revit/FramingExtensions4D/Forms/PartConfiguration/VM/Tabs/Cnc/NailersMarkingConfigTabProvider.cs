/*
 * Defines the position marking tab. The constructor sets its tag, a localized caption with an
 * English fallback and its image location, then applies the default images.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{
    public NailersMarkingConfigTabProvider()
    {
        // The tag string differs from the class name.
        TAG = "NailersMarkingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "NailersMarking_Tab";
        // Runs after the image path and name are set so it uses them.
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change to the tab. The settings argument is not read.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
