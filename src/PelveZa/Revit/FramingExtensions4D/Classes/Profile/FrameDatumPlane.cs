using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Profile
{
    /// <summary>
    /// A plane of a frame, through an origin and across its normal.
    /// </summary>
    public class FrameDatumPlane
    {
        public FrameDatumPlane(XYZ origin, XYZ normal)
        {
            Origin = origin;
            Normal = normal.Normalize();
        }

        public XYZ Origin { get; }

        public XYZ Normal { get; }

        /// <summary>
        /// The point moved along the normal onto the plane.
        /// </summary>
        public XYZ PushPointsOnPlane(XYZ point)
        {
            return point - Normal * (point - Origin).DotProduct(Normal);
        }
    }
}
