/*
 * Defines two tabs. ConnectionTabProvider is a T-connection image tab for inner sheathing, with a
 * fixed tag, caption key and images. TreeWindowTab is a plain tree-view tab whose caption and tag
 * come straight from the caller, with no localization lookup and no images.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;

namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class ConnectionTabProvider : MouseMoveChangeImageTabBase
{
    public ConnectionTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        // Looked up by key alone, with no fallback text.
        DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

        BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
        BaseImageName = "TConnectionTree_Tab1";
        SetDefaultImages();
    }

    /// <summary>
    /// A settable flag that starts false. Nothing in this class reads it.
    /// </summary>
    public bool IsModification { get; set; }

    /// <summary>
    /// Leaves the images unchanged.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }
}

public class TreeWindowTab : TreeViewTabProviderBase
{
    /// <summary>
    /// Both values are stored exactly as given, with no lookup or check for null.
    /// </summary>
    public TreeWindowTab(string displayName, string tag)
    {
        TAG = tag;
        DisplayName = displayName;
    }
}
