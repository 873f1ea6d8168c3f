namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Further settings of a top or bottom plate.
    /// </summary>
    public class PlateAdditionalSettings
    {
    }
}
