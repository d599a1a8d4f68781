/*
 * Wraps a Revit document's creation API, so callers set a dimension type once and then create any
 * number of dimensions with it.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates dimensions of its dimension type in a document.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public DimensionType DimensionType { get; set; }

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Uses whatever DimensionType holds at call time, so set it first; Revit requires an open
        /// transaction here.
        /// </summary>
        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
