using QuareTor.Utilities;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        /// <summary>
        /// The outline runs the other way along the bottom plates, so there a vertical segment
        /// has the pitch -90.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return DoubleUtilities.IsDoublesEqual(pitch, bottom ? -90 : 90);
        }
    }
}
