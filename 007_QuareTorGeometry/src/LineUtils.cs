using Autodesk.Revit.DB;

namespace QuareTor.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when both end points match in the same order.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 0), CurveUtils.GetEndPoint(second, 0))
                && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 1), CurveUtils.GetEndPoint(second, 1));
        }
    }
}
