/*
 * Defines the L-connection tab for inner sheathing at an outer corner. The constructor sets the
 * shared connection tag, a caption looked up by key with no fallback and the image location, then
 * applies the default images. It is the one L tab in this set declared with a block-scoped
 * namespace.
 */
using Ac.Mui;
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.CommonControls.UI.TreeConfiguration.Interfaces;


namespace QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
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
}
