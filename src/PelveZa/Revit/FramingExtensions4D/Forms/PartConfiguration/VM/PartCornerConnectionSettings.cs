namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V corner connections of parts: outer and inner corner.
    /// </summary>
    public class PartCornerConnectionSettings
    {
        public CornerConnectionSettings OuterCorner { get; set; } = new CornerConnectionSettings();
        public CornerConnectionSettings InnerCorner { get; set; } = new CornerConnectionSettings();
    }
}
