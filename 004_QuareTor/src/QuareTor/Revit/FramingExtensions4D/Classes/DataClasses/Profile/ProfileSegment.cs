using System;
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One line of the frame's outline, with the end marks the plates get at its joints.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// Angle in degrees to the horizontal, from -90 (down) to 90 (up); with rotateBySlope "up"
        /// is bottomToTop, across the slope, instead of the vertical.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTop)
        {
            XYZ up = rotateBySlope ? bottomToTop.Normalize() : XYZ.BasisZ;
            double rise = Line.Direction.DotProduct(up);
            double run = (Line.Direction - up * rise).GetLength();
            return Math.Atan2(rise, run) * 180 / Math.PI;
        }
    }
}
