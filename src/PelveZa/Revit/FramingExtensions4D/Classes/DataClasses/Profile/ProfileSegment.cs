using System;
using Autodesk.Revit.DB;
using PelveZa.Utilities;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// A straight segment of a frame's outline, with how its ends join the segments beside it.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }

        public bool IsEndLeft { get; set; }

        public bool IsEndRight { get; set; }

        public bool IsTConnectionStart { get; set; }

        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// The segment's slope in radians from the level plane across the frame's bottom-to-top
        /// direction: 0 for a level segment, π/2 for one along that direction. Without
        /// rotateBySlope a sloped segment counts as level.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            double pitch = Math.Asin(Math.Min(1, Math.Abs(Line.Direction.DotProduct(bottomToTopDirection.Normalize()))));
            if (!rotateBySlope && !DoubleUtilities.IsDoublesEqual(pitch, Math.PI / 2))
            {
                return 0;
            }
            return pitch;
        }
    }
}
