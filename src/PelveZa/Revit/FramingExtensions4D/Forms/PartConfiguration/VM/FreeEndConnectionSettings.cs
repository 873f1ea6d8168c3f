/*
 * Holds the five connection groups of a layer's start, end and free ends and gives them localized
 * captions. PartConfigurationVM.InitDisplayAttributes calls InitDisplayAttributes, and
 * PartOrSheathingConfigurationVmRepository runs that for each part configuration it reads from
 * disk.
 */
namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The start/end and free-end connections of a layer.
    /// </summary>
    public class FreeEndConnectionSettings
    {
        /// <summary>
        /// Each group is created along with the object, so InitDisplayAttributes finds no null
        /// group unless a caller assigns one.
        /// </summary>
        public PartConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();
        public PartConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new PartConnectionSettings();
        public PartConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new PartConnectionSettings();
        public PartConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();
        public PartConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public void InitDisplayAttributes()
        {
            StartEndConnectionSheatingSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnection");
            StartEndConnectionInnerSheatingSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            StartEndConnectionOuterSheatingSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            // The property with the FreeEnd prefix gets the free-end start caption, and the one
            // with the FreeEndEnd prefix gets the free-end end caption.
            FreeEndConnectionSheatingSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndStart");
            FreeEndEndConnectionSheatingSettings.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEnd");
        }
    }
}
