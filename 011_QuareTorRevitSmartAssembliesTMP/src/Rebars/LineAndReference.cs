/*
 * Pairs a Revit line with a reference, keeping its own clone of the line so later edits to the
 * caller's line don't reach it.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.SmartAssemblies.TMP.Rebars
{
    public class LineAndReference
    {
        public Line L;
        public Reference R;
       
        public LineAndReference(Line line, Reference reference)
        {
            L = line;
            R = reference;

            if (line != null)
            {
                // If cloning throws, L keeps the original line assigned above.
                try
                {
                    L = line.Clone() as Line;
                }
                catch{}
            }
            
        }
    }
}
