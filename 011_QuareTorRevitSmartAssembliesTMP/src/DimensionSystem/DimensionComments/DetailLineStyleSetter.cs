/*
 * Applies a named line style to a detail curve, looking the name up among the document's line
 * styles, which are fetched on first use and then cached.
 */
using QuareTor.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public class DetailLineStyleSetter : IDetailLineStyleSetter
    {
        private Document _doc;
        private List<GraphicsStyle> _lineStyles;
        
        public DetailLineStyleSetter(Document doc)
        {
            _doc = doc;
        }

        private List<GraphicsStyle> LineStyles
        {
            get
            {
                // Lazy load, so the collector runs only once per setter unless the list is reset
                // to null.
                if (_lineStyles == null)
                {
                    _lineStyles = GetLineStyles();
                }
                return _lineStyles;
            }
            set
            {
                _lineStyles = value;
            }
        }

        private List<GraphicsStyle> GetLineStyles()
        {
            
            return CollectorUtils.GetLineStyles(_doc);

        }
        public void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName)
        {
            if (line !=null)
            {
                // Exact, case-sensitive name match; an unknown name leaves the curve unchanged.
                var gs = LineStyles.Find(x => x.Name == lineStyleName);
                if (gs != null)
                {
                    // Assigns only styles the curve itself accepts.
                    if (line.GetLineStyleIds().Contains(gs.Id))
                        line.LineStyle = gs;
                }
                
            }
        }
    }
}
