// Stand-in for the Revit API's UI side (Autodesk.Revit.UI, .UI.Selection, .Attributes,
// .ApplicationServices): the session objects Revit hands to an add-in. Nothing is shown.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);
        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }
}

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public Autodesk.Revit.ApplicationServices.ControlledApplication ControlledApplication { get; } = new Autodesk.Revit.ApplicationServices.ControlledApplication();
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        /// <summary>
        /// Here ActiveView is null until a caller sets it, whereas Revit takes it from the view
        /// open in the document's window.
        /// </summary>
        public View ActiveView { get; set; }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}
