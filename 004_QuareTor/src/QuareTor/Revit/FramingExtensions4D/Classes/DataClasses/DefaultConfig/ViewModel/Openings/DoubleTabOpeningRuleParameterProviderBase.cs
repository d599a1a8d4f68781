using System.Collections.Generic;
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Forms.RP;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// A rule tab whose parameter values may hold a second level of rule tabs.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
