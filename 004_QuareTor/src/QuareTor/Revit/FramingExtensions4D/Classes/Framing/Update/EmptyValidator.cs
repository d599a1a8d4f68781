/*
 * Implements the opening-curve validator by accepting every curve, never rejecting one.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c) => true;
    }
}
