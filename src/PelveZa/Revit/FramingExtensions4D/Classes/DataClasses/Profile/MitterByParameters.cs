using System;
using PelveZa.Utilities;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    public static class MitterByParameters
    {
        /// <summary>
        /// Whether a segment's pitch makes a square (90 degree) join with the bottom or top plate.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return DoubleUtilities.IsDoublesEqual(pitch, Math.PI / 2);
        }
    }
}
