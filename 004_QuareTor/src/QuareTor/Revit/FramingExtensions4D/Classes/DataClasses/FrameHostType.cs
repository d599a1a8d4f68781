/*
 * Host kinds a frame can be built on; each Description gives the short host name.
 */
using System.ComponentModel;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType
    {
        [Description("Wall")]
        WallFrame,
        [Description("Floor")]
        FloorFrame,
        [Description("Roof")]
        RoofFrame
    }
}
