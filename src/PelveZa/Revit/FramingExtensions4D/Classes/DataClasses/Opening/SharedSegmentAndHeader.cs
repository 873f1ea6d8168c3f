namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// The header of an opening and the frame segment it shares.
    /// </summary>
    public class SharedSegmentAndHeader
    {
    }
}
