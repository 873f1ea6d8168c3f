namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A vertical segment of a frame's outline, along which cripples may be placed.
    /// </summary>
    public class VerticalFrameSegment
    {
    }
}
