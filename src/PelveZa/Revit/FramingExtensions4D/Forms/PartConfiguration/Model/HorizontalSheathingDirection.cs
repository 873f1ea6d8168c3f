namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// The side horizontal sheathing is placed from.
    /// </summary>
    public enum HorizontalSheathingDirection
    {
        FromBottom,
        FromTop
    }
}
