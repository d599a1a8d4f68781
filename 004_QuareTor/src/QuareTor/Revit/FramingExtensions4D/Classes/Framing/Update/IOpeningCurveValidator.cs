/*
 * Contract that decides whether a given Revit curve is usable in a frame.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}
