/*
 * Chooses the family symbol for one item of a custom join and wraps it as dimension data. A
 * rotated item whose position is set to automatic depth by joining is sized by the connecting
 * layer width. Every other item, and any item whose connecting width is zero, is sized by the core
 * layer width.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.MaterialDimension;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Symbols;

using Autodesk.Revit.DB;
using QuareTor.Utilities;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.FramingJoins;


namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
                                                                double coreLayerWidth, double connectingLayerWidth)
        {
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // Keep the type's own flag so it can be put back once the symbol is found, since
                // the change is only for this lookup.
                var state = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                FamilySymbol symbol = groupItem.TypeDefinition
                                               .GetSymbol(doc, connectingLayerWidth);
                var data = new FamilySymbolAndDimensionData(symbol);
                // Restore the flag before returning, so later lookups on this type definition see
                // its original setting.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = state;
                return data;
            }
            else
            {
                // Rotated items with zero connecting width land here too.
                FamilySymbol symbol = groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth);
                return new FamilySymbolAndDimensionData(symbol);
            }
        }
    }
}
