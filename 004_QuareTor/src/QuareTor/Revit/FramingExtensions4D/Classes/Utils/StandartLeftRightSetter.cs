/*
 * Flags the ends of adjacent profile segments at a perpendicular join. It computes one segment's
 * real pitch from the stored slope and direction settings and passes it to
 * MitterByParameters.IsAngle90. That result chooses between an end-side flag and a T-connection
 * flag. The bottom, slope and direction values are fixed at construction and shared by both
 * methods.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // Only the next segment is changed, but the test uses the current segment's pitch.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                    return;
                }
                next.IsTConnectionStart = true;
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // This test is negated relative to the one above: a non-right pitch on next marks
                // current's right end, and a right pitch marks a T-connection end. Only the
                // current segment is changed.
                if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                    return;
                }

                current.IsTConnectionEnd = true;
            }
        }
    }
}
