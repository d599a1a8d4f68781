/*
 * Wraps the family symbol chosen for a framing item; the symbol is fixed at construction.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.MaterialDimension
{
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
