/*
 * Averages two points into their midpoint: (0,0,0) and (2,4,6) give (1,2,3).
 */
using Autodesk.Revit.DB;

namespace PelveZa.Geometry
{
    public static class XYZExtensions
    {
        public static XYZ GetMiddlePoint(this XYZ point, XYZ other)
        {
            return (point + other) / 2;
        }
    }
}
