/*
 * Describes one nogging block's rule tab, whose index suffix comes from NoggingInfoVM's Roman
 * numeral helper.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Forms.RP;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Rule tab of one nogging block; Index counts from 0.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// Index 0 gives an empty string, index 1 gives " II" and index 3 gives " IV", because the
        /// helper adds one before converting.
        /// </summary>
        public string GetIndexString()
        {
            return NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
        }
    }
}
