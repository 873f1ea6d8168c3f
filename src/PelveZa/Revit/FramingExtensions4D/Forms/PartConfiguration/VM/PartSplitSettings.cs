namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The special layout of parts: how they are split.
    /// </summary>
    public class PartSplitSettings
    {
        public PelveZa.SplitExtentions.SplitSettings SplitS { get; set; }
    }
}
