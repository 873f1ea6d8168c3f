using System.Collections.Generic;
using System.Xml.Serialization;
using PelveZa.Repository.Common;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A sheathing configuration: the settings groups of its tree, most kept apart for the inner
    /// and the outer sheathing.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationVMBase<SheathingConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();
        public InnerOuterSheathingSettings SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings();
        public InnerOuterSheathingSettings SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings();
        public InnerOuterSheathingSettings AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings();
        public SheathingCornerConnectionSettings LConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();
        public SheathingCornerConnectionSettings VConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();
        public TConnectionSet TConnectionSettings { get; set; } = new TConnectionSet();
        public FreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSettings();
        public UiGroupCaption CncNailingSettings { get; set; } = new UiGroupCaption();

        /// <summary>
        /// The division profiles the layout may use, found in the document when the configuration
        /// is read.
        /// </summary>
        [XmlIgnore]
        public List<SerializedType> AvailableDivisionProfiles { get; set; } = new List<SerializedType>();
    }
}
