/*
 * Marks where two neighbouring profile segments join when one of them is perpendicular to the
 * joint, setting a flag on the other segment. The segment's pitch, computed from the stored
 * slope-rotation flag and direction and judged by MitterByParameters.IsAngle90 with the bottom
 * flag, chooses between an end flag and a T-connection flag. Flags are only ever set to true here,
 * never cleared.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly Autodesk.Revit.DB.XYZ _bottomToTopDirection;
        /// <summary>
        /// Fixed at true, so both methods always set one flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;


        public StandartLeftRightSetter(bool bottom, bool rotateBySlope,
            Autodesk.Revit.DB.XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }


        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The current segment's pitch decides the flag: a 90-degree pitch marks the next
                // segment's left end, and any other pitch marks its T-connection start.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope,
                    _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The test is inverted relative to CurrentIsPerpendicularSetNext: a non-90-degree
                // pitch of the next segment marks the current segment's right end.
                if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope,
                    _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    }
}
