using QuareTor.Revit.FramingExtensions4D.Classes.Mark;

namespace QuareTor.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A rule tab under a tree tab.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
