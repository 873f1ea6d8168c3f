/*
 * Compares Revit lines for hashed collections, deferring equality to LineUtils and hashing
 * endpoint text, with the object's own hash as fallback.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelveZa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }



        public int GetHashCode(Line obj)
        {
            try
            {
                // Start point text precedes end point text, so the hash depends on endpoint order.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
                    .GetHashCode();
            }
            catch (System.Exception)
            {

            }

            // Reached only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
