using System.Xml.Serialization;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A settings group as the settings tabs show it: its caption and the keys of the 2D and 3D
    /// images shown while the mouse is over it. None of these are saved.
    /// </summary>
    public class UiGroupCaption : ObservableObject
    {
        [XmlIgnore]
        public string DisplayName { get; set; }

        [XmlIgnore]
        public string DisplayImage { get; set; }

        [XmlIgnore]
        public string DisplayImageSecondary { get; set; }
    }
}
