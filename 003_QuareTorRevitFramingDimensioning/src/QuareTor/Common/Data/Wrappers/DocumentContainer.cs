/*
 * Holds one Revit UI document, set at construction and read-only after.
 */
using Autodesk.Revit.UI;

namespace QuareTor.Common.Data.Wrappers
{
    public class DocumentContainer
    {
        public UIDocument UiDoc { get; }

        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }
    }
}
