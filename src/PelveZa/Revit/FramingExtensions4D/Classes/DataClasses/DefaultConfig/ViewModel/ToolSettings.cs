namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A frame's timber settings, in feet; a new instance holds the defaults.
    /// </summary>
    public class ToolSettings
    {
        private const double MmToFeet = 1 / 304.8;

        public double? MaximumLegthOfTimber { get; set; } = 6000 * MmToFeet;

        public double? MaximumLegthOfTimberSplitLenthen { get; set; } = 300 * MmToFeet;

        public double MinimumLegthOfTimberSplit { get; set; } = 300 * MmToFeet;

        public double? MaximumLengthOfTimberForTopCoverBottomPad { get; set; } = 4800 * MmToFeet;

        public bool EnableFormulasForWoodElements { get; set; }
    }
}
