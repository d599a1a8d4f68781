/*
 * Implements ILeftRightSetter with two methods that leave both segments untouched, so joins routed
 * here get no end or T-connection flags.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }
        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }
}
