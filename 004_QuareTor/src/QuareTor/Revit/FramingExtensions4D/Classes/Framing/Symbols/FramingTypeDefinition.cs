using System.Linq;
using Autodesk.Revit.DB;
using QuareTor.Utilities;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// Which family's type a framing item uses, and its depth.
    /// </summary>
    public class FramingTypeDefinition
    {
        public string FamilyName { get; set; }
        public double Depth { get; set; }
        /// <summary>
        /// When set, the depth comes from the layer the item sits in, not from Depth.
        /// </summary>
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The family's type whose "Depth" parameter matches; null when the document has none.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double layerWidth)
        {
            double depth = IsDepthDefinedByExternalSources ? layerWidth : Depth;
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).ToElements().Cast<FamilySymbol>()
                .FirstOrDefault(x => x.FamilyName == FamilyName
                                     && DoubleUtilities.IsDoublesEqual(x.LookupParameter("Depth")?.AsDouble() ?? 0, depth));
        }
    }
}
