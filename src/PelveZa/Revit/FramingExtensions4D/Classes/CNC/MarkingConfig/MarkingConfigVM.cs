namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// The marking settings the marking tabs edit.
    /// </summary>
    public class MarkingConfigVM
    {
    }
}
