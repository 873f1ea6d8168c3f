namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Managers
{
    /// <summary>
    /// The host a frame is built on.
    /// </summary>
    public class FramingHost
    {
    }
}
