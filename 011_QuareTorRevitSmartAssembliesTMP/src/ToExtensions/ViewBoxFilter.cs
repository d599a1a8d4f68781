/*
 * Snapshots the ids of non-type elements collected for one view at construction, then answers
 * membership checks against that fixed list.
 */
using Autodesk.Revit.DB;
using System.Linq;

namespace QuareTor.Revit.SmartAssemblies.TMP.ToExtensions
{
    public class ViewBoxFilter
    {
        private readonly System.Collections.Generic.List<ElementId> _visibleIds;

        public ViewBoxFilter(View v)
        {
            try
            {
                _visibleIds = new FilteredElementCollector(v.Document, v.Id).WhereElementIsNotElementType()
                           .ToElementIds().ToList();
            }
            catch { }
        }

        public bool Allow(Element element)
        {
            try
            {
                // A null element returns true. If the constructor's collection failed, the null
                // list makes Contains throw, and the catch lets every element through.
                if (element!=null) return _visibleIds.Contains(element.Id);
            }
            catch { }

            return true;
        }
    }
}
