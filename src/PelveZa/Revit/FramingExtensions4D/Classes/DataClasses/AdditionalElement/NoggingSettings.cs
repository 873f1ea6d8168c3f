using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// A frame's nogging settings: the block noggings are built from.
    /// </summary>
    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; }
    }
}
