/*
 * Holds the lengths used to split plates automatically, filled by hand or from tool settings, and
 * derives the usable split length from them.
 */
namespace PelveZa.Revit.FramingExtensions4D.Classes.Split.PlateSplit
{
    public class AutoSplitSettings
    {
        public double SplitLength { get; set; }
        public double SplitLengthening { get; set; }
        public int SplitFromEndPoint { get; set; }
        public double MinimalTimberLength { get; set; }
        /// <summary>
        /// Recomputed on each read: a split length of 6000 with a lengthening of 300 gives 5700.
        /// </summary>
        public double SplitEffectiveLength => SplitLength - SplitLengthening ;
        public bool SplitAtStud { get; set; } = true;

        public AutoSplitSettings()
        {

        }

        /// <summary>
        /// SplitFromEndPoint and SplitAtStud are left at 0 and true here.
        /// </summary>
        public AutoSplitSettings
            (PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.ToolSettings toolSettings,
             bool isTopCoverBottomPad = false)
        {
            SplitLength = toolSettings.MaximumLegthOfTimber.Value;
            SplitLengthening = toolSettings.MaximumLegthOfTimberSplitLenthen.Value;
            MinimalTimberLength = toolSettings.MinimumLegthOfTimberSplit;

            // Only the split length is replaced, and the general lengthening still applies to it.
            if (isTopCoverBottomPad)
            {
                SplitLength = toolSettings.MaximumLengthOfTimberForTopCoverBottomPad.Value;
            }
        }

    }
}
