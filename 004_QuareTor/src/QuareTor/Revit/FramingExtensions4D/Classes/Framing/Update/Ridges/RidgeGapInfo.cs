/*
 * Plain data holder pairing a ridge with the profile segments on its left and right, a ridge beam
 * count and a ridge block.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.Walls;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Starts at zero until a caller sets it.
        /// </summary>
        public int CountOfRidgeBeams;

        public RidgeBlock RidgeBlock;

    }
}
