/*
 * Contract that picks the family type for one custom join item. It is given the document and the
 * widths of the core layer and of the connecting layer.
 */
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.MaterialDimension;
using QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
                                                         double coreLayerWidth, double connectingLayerWidth);
    }
}
