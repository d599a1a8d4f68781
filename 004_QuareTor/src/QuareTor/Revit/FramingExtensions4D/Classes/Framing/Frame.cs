using System.Collections.Generic;
using System.Linq;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing
{
    /// <summary>
    /// The frame built on a host, as the host stores it.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Set only for wall frames.
        /// </summary>
        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }
        public List<BracingGroupSegment> BracingGroupSegments { get; set; } = new List<BracingGroupSegment>();

        public BracingGroupSegment FindBracingGroupSegmentByBeamUid(string beamUid)
        {
            return BracingGroupSegments.FirstOrDefault(x => x.BeamUids.Contains(beamUid));
        }
    }

    public class CommonWallFrameInfo
    {
    }

    public class BracingGroupSegment
    {
        public List<string> BeamUids { get; set; } = new List<string>();
    }
}
