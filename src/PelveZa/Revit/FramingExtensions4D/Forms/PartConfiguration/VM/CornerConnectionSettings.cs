namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The connection of a corner, one settings group per sheathing layer.
    /// </summary>
    public class CornerConnectionSettings
    {
        public PartConnectionSettings LConnectionFirstLayerSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings LConnectionSecondLayerSettings { get; set; } = new PartConnectionSettings();

        /// <summary>
        /// The layer captions, and the image keys of an L corner, or of a V corner when isV.
        /// </summary>
        public void InitDisplayAttributes(bool isV)
        {
            string prefix = isV ? "V" : "L";
            LConnectionFirstLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFirstLayer");
            LConnectionFirstLayerSettings.DisplayImage = prefix + "1";
            LConnectionSecondLayerSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSecondLayer");
            LConnectionSecondLayerSettings.DisplayImage = prefix + "2";
        }
    }
}
