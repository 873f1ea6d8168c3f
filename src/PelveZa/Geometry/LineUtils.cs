using Autodesk.Revit.DB;

namespace PelveZa.Geometry
{
    public static class LineUtils
    {
        public static Line NewLineUnbound(XYZ origin, XYZ direction)
        {
            return Line.CreateUnbound(origin, direction);
        }

        /// <summary>
        /// Lines are equal when their start points and their end points match, in that order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (x == null || y == null)
                return ReferenceEquals(x, y);
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
