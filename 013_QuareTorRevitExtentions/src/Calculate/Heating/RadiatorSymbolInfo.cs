/*
 * Holds a Revit FamilySymbol together with a power and a length, and renders all three as one line
 * of text using the symbol's element Id.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// 族类型大小信息
    /// </summary>
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Reading symbol.Id requires symbol to be non-null.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }
    }
}
