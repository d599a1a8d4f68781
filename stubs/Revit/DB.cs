// Stand-in for the Revit API (Autodesk.Revit.DB), the CAD host this add-in runs in: a small in-memory
// model (a document holds elements, a view lists what it shows). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public double DistanceTo(XYZ p) => (this - p).GetLength();
        public double DotProduct(XYZ p) => X * p.X + Y * p.Y + Z * p.Z;
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ p) => DistanceTo(p) < 1e-9;
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public class Plane
    {
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane { Normal = normal.Normalize(), Origin = origin };
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public abstract Curve Clone();
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;
        private Line(XYZ start, XYZ end) { _start = start; _end = end; }
        /// <summary>
        /// Creates the line without checking its length, whereas Revit's Line.CreateBound throws
        /// when the points are closer than the short-curve tolerance. Coincident points are
        /// accepted here, and Direction then yields NaN components, since zero times 1/0 is NaN.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
        public XYZ Direction => (_end - _start).Normalize();
        /// <summary>
        /// Any index other than 0 gives the end point here, whereas Revit's GetEndPoint throws for
        /// an index other than 0 or 1.
        /// </summary>
        public override XYZ GetEndPoint(int index) => index == 0 ? _start : _end;
        public override Curve Clone() => new Line(_start, _end);
    }

    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId o && o.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);
        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);
        public override string ToString() => IntegerValue.ToString();
    }

    /// <summary>A reference to an element, at a point of it.</summary>
    public class Reference
    {
        public Reference(Element element, XYZ point = null) { GlobalPoint = point; }
        public XYZ GlobalPoint { get; }
    }

    public class Parameter
    {
        private string _value;
        private double _double;
        public string AsString() => _value;
        public double AsDouble() => _double;
        /// <summary>
        /// Set here always returns true and keeps string and double values in separate fields, so
        /// one parameter holds both at once, whereas a Revit parameter has a single storage type.
        /// </summary>
        public bool Set(string value) { _value = value; return true; }
        public bool Set(double value) { _double = value; return true; }
    }

    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; }
        public string Name { get; set; }
        public Document Document { get; internal set; }
        public Location Location { get; set; }
        /// <summary>Adds a parameter of that name to the element (the element's family defines it in Revit).</summary>
        public Parameter AddParameter(string name) => _parameters[name] = new Parameter();
        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;
    }

    public class ElementType : Element { }

    /// <summary>A project: the elements it holds, by id.</summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        public Autodesk.Revit.Creation.Document Create => new Autodesk.Revit.Creation.Document(this);
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.UniqueId = Guid.NewGuid().ToString();
            element.Document = this;
            _elements.Add(element);
            return element;
        }
        public IEnumerable<Element> Elements => _elements;
        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);
        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);
    }

    public class View : Element
    {
        /// <summary>The ids of the elements the view shows.</summary>
        public List<ElementId> ShownIds { get; } = new List<ElementId>();
    }

    public class DimensionType : ElementType { }

    public class FamilySymbol : ElementType
    {
        public string FamilyName { get; set; }
    }

    public class HostObjAttributes : ElementType
    {
        /// <summary>The type's preview picture, if it has one.</summary>
        public System.Drawing.Bitmap PreviewImage { get; set; }
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => PreviewImage == null ? null : new System.Drawing.Bitmap(PreviewImage, size);
    }

    public enum WallKind { Unknown = -1, Basic = 0, Curtain = 1, Stacked = 2 }

    public class WallType : HostObjAttributes
    {
        public WallKind Kind { get; set; }
    }

    public class GraphicsStyle : Element
    {
        public Category GraphicsStyleCategory { get; set; }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;
        public FilteredElementCollector(Document doc) { _elements = doc.Elements; }
        public FilteredElementCollector(Document doc, ElementId viewId)
        {
            var view = (View)doc.GetElement(viewId);
            _elements = doc.Elements.Where(e => view.ShownIds.Contains(e.Id));
        }
        public FilteredElementCollector WhereElementIsNotElementType() { _elements = _elements.Where(e => !(e is ElementType)); return this; }
        public FilteredElementCollector OfClass(Type type) { _elements = _elements.Where(type.IsInstanceOfType); return this; }
        public ICollection<ElementId> ToElementIds() => _elements.Select(e => e.Id).ToList();
        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Undefined, Steel, Concrete, Wood, Other, PrecastConcrete, Generic, Aluminum }
}
