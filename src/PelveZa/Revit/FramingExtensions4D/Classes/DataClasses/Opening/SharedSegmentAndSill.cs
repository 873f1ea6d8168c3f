namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// The sill of an opening and the frame segment it shares.
    /// </summary>
    public class SharedSegmentAndSill
    {
    }
}
