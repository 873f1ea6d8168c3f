namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced export settings the CNC tabs edit.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
