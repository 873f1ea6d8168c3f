namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The kind of host a frame is built on.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
