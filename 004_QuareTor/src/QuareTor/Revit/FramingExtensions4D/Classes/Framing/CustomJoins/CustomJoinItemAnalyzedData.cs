/*
 * Adds optional start, middle and end points to an analyzed join item, and lets callers read them
 * together or check whether a given point matches any of them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing;
using QuareTor.Geometry;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
	public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
	{
		public XYZ? StartPoint { get; set; }
		public XYZ? EndPoint {get;set;}
		public XYZ? MidPoint { get; set; }
		internal IEnumerable<XYZ> GetPoints()
		{
			// Always three entries in start, middle, end order; the null-forgiving marks only
			// silence warnings, so an unset point is added as null.
			return new List<XYZ>() { StartPoint!, MidPoint!, EndPoint! };
		}

		public bool ContainsPoint(XYZ point)
		{
			// True when the point matches start, middle or end.
			return PointUtils.IsTwoPointsEqual(StartPoint, point)
				|| PointUtils.IsTwoPointsEqual(MidPoint, point)
				|| PointUtils.IsTwoPointsEqual(EndPoint, point);
		}
	}

}
