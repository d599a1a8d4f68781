using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;

namespace QuareTor.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host and the tool the configuration is open for; set by whoever opens it.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FrameHost { get; set; } = FrameHostType.WallFrame;

        public static bool ConcreteTool { get; set; }

        public static string GetFrameHostString()
        {
            return EnumHellper.GetDescription(FrameHost);
        }

        public static bool IsRoof()
        {
            return FrameHost == FrameHostType.RoofFrame;
        }

        public static bool IsConcreteTool()
        {
            return ConcreteTool;
        }
    }
}
