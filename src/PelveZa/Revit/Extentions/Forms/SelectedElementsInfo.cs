 /*
  * Holds one Revit element's placement as plain read-write values (its id, insertion point, host
  * element, facing and hand direction vectors, and a rotation), with no checks or derived values.
  */
 using Autodesk.Revit.DB;

namespace PelveZa.Revit.Extentions.Forms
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
        /// Leaves both orientation vectors null and Rotation at 0. Code reading those properties
        /// after this constructor gets no direction to work with.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Facing comes before rotation and the hand orientation comes last. Both vectors are XYZ,
        /// so swapping them in a positional call still compiles but stores them under the wrong
        /// properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation,
            XYZ handOrientation)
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

        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
