/*
 * Lets Revit lines act as hashed collection keys: equality comes from LineUtils.AreLinesEqual,
 * hashing from endpoint text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuareTor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (
                    CurveUtils.GetEndPoint(obj, 0).ToString() + 
                    CurveUtils.GetEndPoint(obj, 1).ToString()
                    ).GetHashCode();
            }
            catch
            {
            }
            // Reached only when reading an endpoint throws; uses the line object's own hash
            // instead.
            return obj.GetHashCode();
        }
    }
}
