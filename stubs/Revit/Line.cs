// Stand-in for Revit's Autodesk.Revit.DB.Line: a straight bound curve.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public XYZ Direction => GetEndPoint(1).Subtract(GetEndPoint(0)).Normalize();

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(endpoint1, endpoint2);
        }
    }
}
