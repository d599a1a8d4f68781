/*
 * Limits a Revit pick to elements that pass the injected stud filter and also belong to a bracing
 * group segment of their frame, wrapping that filter with a frame lookup; references are never
 * accepted.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }
        public bool AllowElement(Element elem)
        {

            if (_studFilter.AllowElement(elem))
            {
                // Any exception from the frame lookup counts as a rejection rather than ending the
                // pick.
                try
                {
                    var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);

                    // The segment match uses the element's UniqueId as the beam id.
                    if (frame?.CommonWallFrameInfo != null && frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                    {
                        return true;
                    }

                }
                catch { }
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
