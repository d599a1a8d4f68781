/*
 * Looks up dimension types by id in the one Revit document given at construction.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            // The as cast yields null when the element found is not a DimensionType.
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
