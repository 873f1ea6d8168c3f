namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// The marking tabs of the marking settings tree.
    /// </summary>
    public enum MarkingUiCategory
    {
        Plates,
        Studs,
        CltPanels,
        Module
    }
}
