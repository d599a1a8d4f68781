/*
 * Holds the dimension type that a measuring rule asks for.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
