// Stand-in for the Revit API's dimensions (Autodesk.Revit.DB, Autodesk.Revit.Creation): an element's
// location line, references gathered in an array, and dimensions created in a view, measured between
// their references' points along the dimension line. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    public abstract class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _references = new List<Reference>();
        public void Append(Reference reference) => _references.Add(reference);
        public IEnumerator<Reference> GetEnumerator() => _references.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
        public Curve Curve { get; internal set; }
        /// <summary>The distance between the first and last reference points along the dimension line.</summary>
        public double? Value { get; internal set; }
    }

    public class IndependentTag : Element { }
}

namespace Autodesk.Revit.Creation
{
    /// <summary>Creates elements in a document (Document.Create).</summary>
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document _doc;
        public Document(Autodesk.Revit.DB.Document doc) { _doc = doc; }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            XYZ first = references.First().GlobalPoint, last = references.Last().GlobalPoint;
            var dimension = _doc.Add(new Dimension
            {
                View = view, DimensionType = dimensionType, Curve = line,
                Value = Math.Abs((last - first).DotProduct(line.Direction))
            });
            view.ShownIds.Add(dimension.Id);
            return dimension;
        }
    }
}
