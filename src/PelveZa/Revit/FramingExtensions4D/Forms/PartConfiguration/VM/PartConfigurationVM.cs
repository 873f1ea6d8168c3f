/*
 * Holds the settings groups of one part configuration, and the base class gives it a GUID, a name,
 * copying and saving. Display captions are not saved, so InitDisplayAttributes restores them after
 * each read from disk. PartOrSheathingConfigurationVmRepository does this for each configuration
 * it reads.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part (paneling) configuration: the settings groups of its tree.
    /// </summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationVMBase<PartConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();
        /// <summary>
        /// Plain UiGroupCaption groups such as this one carry only unsaved captions and image keys,
        /// and InitDisplayAttributes leaves them unset.
        /// </summary>
        public UiGroupCaption SheatingLayoutSettings { get; set; } = new UiGroupCaption();
        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();
        public UiGroupCaption SheatingMarkSettings { get; set; } = new UiGroupCaption();
        public UiGroupCaption AdditionalOpeningOffsets { get; set; } = new UiGroupCaption();
        public PartCornerConnectionSettings LConnectionSettings { get; set; } = new PartCornerConnectionSettings();
        public PartCornerConnectionSettings VConnectionSettings { get; set; } = new PartCornerConnectionSettings();
        public FreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSettings();
        public CornerConnectionSettings TConnectionSettings { get; set; } = new CornerConnectionSettings();
        public UiGroupCaption CncNailingSettings { get; set; } = new UiGroupCaption();

        public void InitDisplayAttributes()
        {
            // True goes to the sheathing dimensions and the V corners, and false goes to the L
            // corners and the T connection. This matches the isV flag that
            // SheathingCornerConnectionSettings passes through.
            SheatingDimensionSettings.InitDisplayAttributes(true);
            LConnectionSettings.OuterCorner.InitDisplayAttributes(false);
            LConnectionSettings.InnerCorner.InitDisplayAttributes(false);
            VConnectionSettings.OuterCorner.InitDisplayAttributes(true);
            VConnectionSettings.InnerCorner.InitDisplayAttributes(true);
            TConnectionSettings.InitDisplayAttributes(false);
            FreeEndConnectionSettings.InitDisplayAttributes();
        }
    }
}
