/*
 * Holds plain view-model data, with no logic: one settings object for vertical elements and one
 * for horizontal, each keeping a type choice, width, depth and related options as
 * RuleParameterExtended values.
 */
using QuareTor.Revit.FramingExtensions4D.Forms.RP;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }

        /// <summary>
        /// Assigns nothing, so both settings properties stay null until a caller sets them.
        /// </summary>
        public VerticalAndHorizontalTypesVM()
        {

        }
    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }

}
