/*
 * Holds the inputs for recalculating a gap: a wall, one of its ends, its split record and the
 * joining wall.
 */
using Autodesk.Revit.DB;

namespace PelveZa.Revit.Extentions.BID.WallSplits.RecalculatedGapDistanceProviders
{
    public class RecalculateDistanceInfo
    {
        public int End { get; set; }

        public Wall Wall { get; set; }

        public WallSplitPersitInfo WallSplitInfo { get; set; }

        public Wall WallJoining { get; set; }
    }
}
