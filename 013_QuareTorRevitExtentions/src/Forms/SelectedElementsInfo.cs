/*
 * Holds a snapshot of one selected Revit element (its id, insertion point, host, facing and hand
 * orientation vectors, and rotation) as mutable fields behind plain get/set properties.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        /// <summary>
        /// Stored exactly as assigned, with no unit conversion or normalisation.
        /// </summary>
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves facing and hand orientation null and rotation at 0 until the setters are used, so
        /// readers must handle those defaults.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }


        /// <summary>
        /// Stores each argument as given, without validation; the XYZ and Element arguments are
        /// kept as references.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }


        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
