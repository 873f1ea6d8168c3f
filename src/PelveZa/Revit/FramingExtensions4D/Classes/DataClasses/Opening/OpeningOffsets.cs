namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// The offsets of an opening's framing from its edges.
    /// </summary>
    public class OpeningOffsets
    {
    }
}
