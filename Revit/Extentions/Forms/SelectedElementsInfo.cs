/*
 * Holds a snapshot of one Revit element's placement: its id, insertion point, host, facing and
 * hand orientation, and rotation. Every value can be read and replaced through a property, with no
 * checks on the values.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.Extentions.Forms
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
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get => _host;

            set => _host = value;
        }

        /// <summary>
        /// Facing and hand orientation stay null and rotation stays 0 until they are set through
        /// their properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// The parameter order is facing, rotation, then hand orientation, so callers passing two
        /// XYZ values must keep them in these positions.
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
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        /// <summary>
        /// The id can be replaced after construction, and nothing checks that the other values
        /// still describe that element.
        /// </summary>
        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
