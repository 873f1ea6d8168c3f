namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// The settings additional elements (noggings, blocks) of a frame are created from.
    /// </summary>
    public class AdditionalElementCreateData
    {
        public NoggingSettings NoggingSettings { get; set; } = new NoggingSettings();
    }
}
