/*
 * Holds the placement details of one Revit element: its id, insertion point, host element, facing
 * and hand orientation vectors, and a rotation value. Each value can be set through the
 * constructors and changed later through the public properties.
 */
using Autodesk.Revit.DB;

namespace PelroTro.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ       _insertionPoint;
        private Element   _host;
        private XYZ       _facingOrientation;
        private XYZ       _handOrientation;
        /// <summary>
        /// Rotation is stored exactly as passed, with no unit conversion or range check.
        /// </summary>
        private double    _rotation;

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
        /// Facing and hand orientation stay null and rotation stays 0 here, so code that reads
        /// those properties after this constructor must handle null.
        /// </summary>
        public SelectedElementsInfo(ElementId id,
                                    XYZ insertionPoint,
                                    Element host)
        {
            _id             = id;
            _insertionPoint = insertionPoint;
            _host           = host;
        }

        /// <summary>
        /// Every argument is stored as given, with no null check, and rotation comes between facing
        /// and hand orientation in the argument order.
        /// </summary>
        public SelectedElementsInfo(ElementId id,
                                    XYZ insertionPoint,
                                    Element host,
                                    XYZ facing,
                                    double rotation,
                                    XYZ handOrientation)
        {
            _id                = id;
            _insertionPoint    = insertionPoint;
            _host              = host;
            _facingOrientation = facing;
            _rotation          = rotation;
            _handOrientation   = handOrientation;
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
