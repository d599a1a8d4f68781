/*
 * Chooses the setter for perpendicular joins: a no-op setter or the standard one built from the
 * bottom, slope and direction arguments.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter is returned only when ridges are off and either miter is on or the
            // offset flag is off; ridges off, miter off and offset on still yields the standard
            // setter.
            if(!isertRidges)
            {
                if(miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                {
                    return new EmptyLeftRightSetter();
                }
            }

            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}
