namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Which parts of the advanced export settings the window shows.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }
}
