using System.Collections.Generic;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What a frame keeps for its whole host: its configuration type, its framing settings, its bracing groups and whether
    /// its members wait to be generated again.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public Config.ConfigurationType ConfigurationType { get; set; }

        public ToolSettings ToolsSettings { get; set; } = new ToolSettings();

        /// <summary>
        /// Each group holds the unique ids of the beams braced together.
        /// </summary>
        public List<List<string>> BracingGroups { get; set; } = new List<List<string>>();

        public bool NeedsRegeneration { get; set; }
    }
}
