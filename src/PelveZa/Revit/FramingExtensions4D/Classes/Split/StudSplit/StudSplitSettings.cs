/*
 * Mutable settings for splitting studs, with defaults: which end splits are arrayed from, offsets,
 * spacing, split count, whether to split by slope, and a minimal distance for the last split.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Split.StudSplit
{
    public class StudSplitSettings
    {
        public ArrayFromTopBottom ArrayDirection { get; set; } = ArrayFromTopBottom.FromBottom;
        public double Offset { get; set; } = 1.96850394;
        public double OffsetFromSelectedElement { get; set; }
        public double Spacing { get; set; } = 2;
        public int Number { get; set; } = 1;

        public bool SplitBySlope { get; set; }

        public double MinimalDistanceOfLastSplit { get; set; }
    }
}
