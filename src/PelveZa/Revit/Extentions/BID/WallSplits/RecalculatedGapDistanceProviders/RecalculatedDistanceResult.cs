/*
 * Carries which wall end was recalculated and the new distance, which stays -1 until one is set.
 */
namespace PelveZa.Revit.Extentions.BID.WallSplits.RecalculatedGapDistanceProviders
{
    public class RecalculatedDistanceResult
    {
        public int RecalculatedEnd { get; set; }
        public double RecalculatedDistance { get; set; } = -1;

    }
}
