/*
 * Finds where a line through a given point crosses the profile held by the IntersectManager base,
 * and returns the two extreme crossings. The line is unbounded and runs along the frame's
 * bottom-to-top direction. Both its start point and the results go through the datum plane's
 * PushPointsOnPlane.
 */
using PelveZa.Geometry;
using PelveZa.Geometry.Comparers;
using PelveZa.Revit.FramingExtensions4D.Classes.Profile;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Intersect
{
    public class ProfileIntersectionProvider : IntersectManager, IProfileIntersectionProvider
    {
        private FrameDatumPlane _plane;
        public FrameDatumPlane ProfilePlane {
            get { return _plane; }
            set { _plane = value; }
        }

        public ProfileIntersectionProvider(CurveArray profile, FrameDatumPlane plane) : base(profile, plane)
        {
            _plane = plane;
        }

        public void ProvideIntersection(
            Document doc,
            XYZ lineStartPoint, 
            XYZ frameBottomToTopDirection,
            out XYZ startPoint,
            out XYZ endPoint)
        {
            // Callers get null for both outputs when Intersect returns null or an empty list.
            startPoint = null;
            endPoint = null;

            try
            {
                // An unbound line catches crossings on both sides of the start point, not just
                // ahead of it.
                Line continousLine = LineUtils.NewLineUnbound(
                    _plane.PushPointsOnPlane(lineStartPoint),
                    frameBottomToTopDirection);

                List<XYZ> intersectPoints = Intersect(continousLine, 0d);

                if (intersectPoints != null && intersectPoints.Count > 0)
                {
                    // Sorting with a comparer built from the direction lets the first and last
                    // elements serve as the two extreme crossings along that direction.
                    XYZ_ByDirectionComparer comparer = new XYZ_ByDirectionComparer(frameBottomToTopDirection);
                    intersectPoints.Sort(comparer);

                    startPoint = intersectPoints.First();
                    endPoint = intersectPoints.Last();

                    startPoint = _plane.PushPointsOnPlane(startPoint);
                    endPoint = _plane.PushPointsOnPlane(endPoint);
                }
            }
            catch
            {
            }
        }


    }

    
}
