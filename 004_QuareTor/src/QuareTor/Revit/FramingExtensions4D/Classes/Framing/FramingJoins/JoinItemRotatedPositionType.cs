/*
 * Two positions for a rotated join item: as defined, or automatic depth by joining.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.FramingJoins
{
    public enum JoinItemRotatedPositionType
    {
        AsDefined,
        AutomaticDepthByJoining
    }
}
