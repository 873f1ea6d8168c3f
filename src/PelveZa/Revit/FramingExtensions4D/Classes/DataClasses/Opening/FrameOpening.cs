using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// An opening of a frame, over the element that cuts it (a window, a door).
    /// </summary>
    public class FrameOpening
    {
        public FrameOpening(Element opening)
        {
            Opening = opening;
        }

        public Element Opening { get; }
    }
}
