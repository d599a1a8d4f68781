using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace QuareTor.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's graphics styles of the Lines category's subcategories.
        /// </summary>
        public static List<GraphicsStyle> GetLineStyles(Document doc)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(GraphicsStyle)).ToElements().Cast<GraphicsStyle>()
                .Where(x => x.GraphicsStyleCategory?.Parent?.Id.IntegerValue == (int)BuiltInCategory.OST_Lines)
                .ToList();
        }
    }
}
