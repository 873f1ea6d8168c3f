using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Intersect
{
    /// <summary>
    /// Finds where a line through a point crosses a frame's profile.
    /// </summary>
    public interface IProfileIntersectionProvider
    {
        void ProvideIntersection(Document doc, XYZ lineStartPoint, XYZ frameBottomToTopDirection, out XYZ startPoint, out XYZ endPoint);
    }
}
