/*
 * Merges several layer gaps into one gap that covers them all along a given direction.
 */
using PelveZa.Geometry.Comparers;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using PelveZa.Geometry;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils;

public static class LayerGapUtils
{
    public static LayerGap CombineGaps(List<LayerGap> gaps, XYZ gapWidthDirection)
    {
        LayerGap combinedGap = null;
        try
        {
            if (gaps is not null && gaps.Count > 0)
            {
                var points = new List<XYZ>();
                // Each gap adds its two edge points, its midpoint plus and minus half its width
                // along the direction. For example, gaps centred at 0 and 5 with width 2 give
                // points at -1, 1, 4 and 6.
                gaps.ForEach(g => { points.Add(g.MidPoint + gapWidthDirection * g.Width / 2); points.Add(g.MidPoint + gapWidthDirection.Negate() * g.Width / 2); });
                // After sorting along the direction, the first and last points are the outermost
                // edges; the combined gap spans them.
                points.Sort(new XYZ_ByDirectionComparer(gapWidthDirection));

                var midPoint = points.FirstOrDefault().GetMiddlePoint(points.LastOrDefault());

                combinedGap = new LayerGap();
                combinedGap.MidPoint = midPoint;
                // The width is last minus first projected onto the direction, so that example
                // gives 7, centred at 2.5.
                combinedGap.Width = points.LastOrDefault().Subtract(points.FirstOrDefault()).DotProduct(gapWidthDirection);
            }
        }
        catch
        {
        }
        // Null or empty input, or any exception, returns null.
        return combinedGap;
    }
}
