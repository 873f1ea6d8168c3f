using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.Profile;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Intersect
{
    /// <summary>
    /// Intersects lines with a profile's curves, taken on the frame's plane.
    /// </summary>
    public class IntersectManager
    {
        private const double MinimalTolerance = 1e-9;
        private readonly List<Curve> _profile = new List<Curve>();

        public IntersectManager(CurveArray profile, FrameDatumPlane plane)
        {
            foreach (Curve curve in profile)
            {
                _profile.Add(Line.CreateBound(plane.PushPointsOnPlane(curve.GetEndPoint(0)), plane.PushPointsOnPlane(curve.GetEndPoint(1))));
            }
        }

        /// <summary>
        /// The points where the line meets the profile's curves, each a straight segment; parallel
        /// curves give none. Curves and line meet when they pass within the tolerance.
        /// </summary>
        public List<XYZ> Intersect(Line line, double tolerance)
        {
            List<XYZ> points = new List<XYZ>();
            XYZ origin = line.Origin;
            XYZ direction = line.Direction;
            foreach (Curve curve in _profile)
            {
                XYZ start = curve.GetEndPoint(0);
                XYZ along = curve.GetEndPoint(1) - start;
                XYZ normal = along.CrossProduct(direction);
                double normalLength2 = normal.DotProduct(normal);
                if (normalLength2 <= MinimalTolerance)
                {
                    continue;
                }
                double s = (origin - start).CrossProduct(direction).DotProduct(normal) / normalLength2;
                if (s < -MinimalTolerance || s > 1 + MinimalTolerance)
                {
                    continue;
                }
                XYZ point = start + along * s;
                if (line.Distance(point) <= tolerance + MinimalTolerance)
                {
                    points.Add(point);
                }
            }
            return points;
        }
    }
}
