/*
 * Chooses which ILeftRightSetter marks join flags on profile segments: a no-op setter, or the
 * standard setter that flags ends and T-connections by pitch.
 */
namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope,
            Autodesk.Revit.DB.XYZ bottomToTopDirection, bool miter,
            bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // Ridge insertion always gets the standard setter; otherwise it is used only when
            // miter is false and the offset flag is true.
            if (!isertRidges)
            {
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                {
                    return new EmptyLeftRightSetter();
                }
            }
            return new StandartLeftRightSetter(bottom, rotateBySlope,
                bottomToTopDirection);
        }
    }
}
