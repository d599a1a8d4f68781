/*
 * Contract for setting flags on two consecutive outline segments. One method handles a
 * perpendicular current segment, the other a perpendicular next one.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;
        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
