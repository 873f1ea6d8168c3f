/*
 * Merges bounds in two passes: first adjacent overlapping or contained entries in their given
 * order, then, after ordering along leftToRight, neighbours within joinDistance. Only the first
 * pass changes the caller's list, since sorting returns a new one.
 */
using PelveZa.Geometry.Comparers;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Nogging
{
    public class LeftRightCureAndBoundsJoiner<T>
    {
        public static List<LeftRightCureAndBounds<T>> Join(List<LeftRightCureAndBounds<T>> bounds, XYZ leftToRight, double joinDistance)
        {
            JoinOverlapping(bounds);

            bounds = SortByDirection(bounds, leftToRight);

            // Walking backwards lets RemoveAt drop the absorbed entry without shifting unvisited
            // indices; empty or single-entry lists return unchanged.
            for (int b = bounds.Count - 1; b > 0; b--)
            {
                if (bounds[b - 1].Join(bounds[b], joinDistance))
                {
                    bounds.RemoveAt(b);
                }
            }

            return bounds;
        }

        private static List<LeftRightCureAndBounds<T>> SortByDirection(List<LeftRightCureAndBounds<T>> bounds, XYZ leftToRight)
        {
            return bounds
                .OrderBy(x => x.Plane1.Origin, new XYZ_ByDirectionComparer(leftToRight))
                .ToList();
        }

        private static void JoinOverlapping(List<LeftRightCureAndBounds<T>> bounds)
        {
            // Only adjacent pairs are compared; true means the earlier entry absorbed the later.
            for (int b = bounds.Count - 1; b > 0; b--)
            {
                if (bounds[b - 1].JoinOverlappingAndContained(bounds[b]))
                {
                    bounds.RemoveAt(b);
                }
            }
        }
    }
}
