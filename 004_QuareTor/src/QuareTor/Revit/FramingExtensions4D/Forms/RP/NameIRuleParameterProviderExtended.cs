using QuareTor.Wpf.Extensions.ObservableCollections;

namespace QuareTor.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tree tab with the rule tabs it holds.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
