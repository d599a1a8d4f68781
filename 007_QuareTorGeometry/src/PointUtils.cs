using Autodesk.Revit.DB;

namespace QuareTor.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Equal within tolerance; a null point equals nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second);
        }
    }
}
