/*
 * Defines the membrane nailing tab. The constructor sets the tag, a localized caption with an
 * English fallback and the image location, then applies the default images.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC;
using QuareTor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
{
    public MembraneNailingConfigTab()
    {
        TAG = "MembraneNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        // Selects this tab's images within the shared CNC image folder.
        BaseImageName = "MembraneNailing_Tab";
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change. The images stay as SetDefaultImages left them.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
