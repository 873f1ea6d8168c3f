using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// What a layer is divided with: a part (paneling) or a sheathing configuration.
    /// </summary>
    public class PartOrSheathingConfiguration
    {
        public PartConfigurationVM PanelingConfiguration { get; set; }

        public SheathingConfigurationVM SheathingConfiguration { get; set; }
    }
}
