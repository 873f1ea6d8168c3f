// Stand-in for Revit's Autodesk.Revit.DB.Line: a straight curve, bound or unbound.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ _origin;
        private readonly XYZ _through;

        private Line(XYZ start, XYZ end, bool isBound) : base(start, end, isBound)
        {
            _origin = start;
            _through = end;
        }

        public XYZ Origin => _origin;

        public XYZ Direction => _through.Subtract(_origin).Normalize();

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            return new Line(origin, origin + direction, false);
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Accepts any two points, unlike Revit, which throws when they are too close together.
            return new Line(endpoint1, endpoint2, true);
        }
    }
}
