/*
 * Defines the element identification tab. The constructor sets its tag, a localized caption with
 * an English fallback, and the folder and base name of its images, then applies the default
 * images.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Classes;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
{
    public ElementIdNameConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

        // The folder is the shared CNC tab image path. BaseImageName picks the images inside it.
        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    /// <summary>
    /// Makes no change to the tab. The images stay as the constructor left them.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
