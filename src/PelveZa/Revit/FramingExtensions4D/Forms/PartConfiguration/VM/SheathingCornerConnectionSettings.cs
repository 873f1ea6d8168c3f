/*
 * Holds four corner connection groups, one for each pairing of outer or inner corner with inner or
 * outer sheathing, and gives them all the same L or V flag.
 */
namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V corner connections of sheathing: outer and inner corner, inner and outer sheathing.
    /// </summary>
    public class SheathingCornerConnectionSettings
    {
        public CornerConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();
        public CornerConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();
        public CornerConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new CornerConnectionSettings();
        public CornerConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new CornerConnectionSettings();

        /// <summary>
        /// isV goes unchanged to each of the four groups, so the groups of one corner kind always
        /// share the flag.
        /// </summary>
        public void InitDisplayAttributes(bool isV)
        {
            OuterCornerInnerSheatingSettings.InitDisplayAttributes(isV);
            OuterCornerOuterSheatingSettings.InitDisplayAttributes(isV);
            InnerCornerOuterSheatingSettings.InitDisplayAttributes(isV);
            InnerCornerInnerSheatingSettings.InitDisplayAttributes(isV);
        }
    }
}
