namespace PelveZa.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The directions of a frame.
    /// </summary>
    public class FrameVectorBase
    {
    }
}
