// Stand-in for the Revit API (Autodesk.Revit.DB): categories of graphics styles and detail curves with
// the line styles they accept. Nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory { OST_Lines = -2000051 }

    public class Category
    {
        public ElementId Id { get; set; }
        public string Name { get; set; }
        public Category Parent { get; set; }
    }

    public class DetailCurve : Element
    {
        /// <summary>The line styles the curve accepts (in Revit, those of its category).</summary>
        public List<ElementId> AcceptedLineStyleIds { get; } = new List<ElementId>();
        public ICollection<ElementId> GetLineStyleIds() => AcceptedLineStyleIds.ToList();
        public Element LineStyle { get; set; }
    }
}
