/*
 * Defines the enums and small view-models that the dimensioning settings tree binds to: view
 * choices, equality splitting, rebar options, item priorities and note underlines. Each observable
 * class stores its values in fields and sets them through ObservableObject.Set, which raises
 * PropertyChanged on every assignment, even one that keeps the same value. Container classes such
 * as RebarSettings and DimensionPrioritySettings raise nothing themselves; only the objects they
 * hold notify.
 */
using System.Collections.Generic;
using System.ComponentModel;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// NoRule is the zero value, so a new settings object starts with no positioning rule.
    /// </summary>
    public enum DimensionPositioningRules
    {
        NoRule,
        TopLeft,
        BetweenElementFaces
    }

    /// <summary>
    /// None is the zero value and is the start value of
    /// RebarCommonDimensioningSettings.PositioningRule.
    /// </summary>
    public enum RebarDimensionPositioningRules
    {
        None,
        TopLeftRule,
        BottomRight
    }

    /// <summary>
    /// Unknown is the zero value, so a DimensionPriorityItem whose Item is never set reads as
    /// Unknown.
    /// </summary>
    public enum DimensionableItemType
    {
        Unknown,
        HostedElements,
        HostedMasses,
        HostedSteelElements,
        Openings,
        ClosedLoopHoles,
        CutHole,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        Rebar
    }

    /// <summary>
    /// Which views of an element are dimensioned.
    /// </summary>
    public class VisibilitySettings : ObservableObject
    {
        /// <summary>
        /// All three start false, so a new object has no view chosen until a change reaches
        /// SettingsChangeed.
        /// </summary>
        private bool _front, _side, _back;

        public bool Front { get => _front; set => Set(ref _front, value); }
        public bool Side { get => _side; set => Set(ref _side, value); }
        public bool Back { get => _back; set => Set(ref _back, value); }

        /// <summary>
        /// Keeps at least one view: when the last one is cleared, the front view is taken again.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            // It reads this object's flags and not sender or e. Example: when this handler is
            // attached to the object's own PropertyChanged and only Front is on, clearing Front
            // raises the event. The handler then sees all three false and sets Front again, which
            // raises the event once more. The nested call finds Front on and stops, so the
            // recursion ends after one step.
            if (!Front && !Side && !Back)
            {
                Front = true;
            }
        }
    }

    public class SplitOnEqualitySettings : ObservableObject
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => Set(ref _splitDimensionsOnEquality, value); }
    }

    /// <summary>
    /// How rebars seen in one way are dimensioned.
    /// </summary>
    public class RebarViewSettings : ObservableObject
    {
        private bool _includeHostElementFaces, _distancesBetweenRebars, _putDimensionOnStraigthBarOutsideHostFaces;

        public bool IncludeHostElementFaces { get => _includeHostElementFaces; set => Set(ref _includeHostElementFaces, value); }
        public bool DistancesBetweenRebars { get => _distancesBetweenRebars; set => Set(ref _distancesBetweenRebars, value); }
        public bool PutDimensionOnStraigthBarOutsideHostFaces { get => _putDimensionOnStraigthBarOutsideHostFaces; set => Set(ref _putDimensionOnStraigthBarOutsideHostFaces, value); }
    }

    public class RebarCommonDimensioningSettings : ObservableObject
    {
        private RebarDimensionPositioningRules _positioningRule;
        private bool _useMaxDistance;

        public RebarDimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }
        public bool UseMaxDistance { get => _useMaxDistance; set => Set(ref _useMaxDistance, value); }
    }

    /// <summary>
    /// This class is not observable itself: replacing one of these objects raises no change, and
    /// only edits inside them notify.
    /// </summary>
    public class RebarSettings
    {
        public RebarViewSettings ParallelToViewPlane { get; set; } = new RebarViewSettings();
        public RebarViewSettings PerpendicularToViewPlane { get; set; } = new RebarViewSettings();
        public RebarViewSettings ParallelBarSetsInView { get; set; } = new RebarViewSettings();
        public RebarViewSettings SingleBarInView { get; set; } = new RebarViewSettings();
        public RebarCommonDimensioningSettings CommonDimensioningInView { get; set; } = new RebarCommonDimensioningSettings();
    }

    public class DimensionPriorityItem : ObservableObject
    {
        private bool _isSelected;

        /// <summary>
        /// Item is a plain property and raises no change; only IsSelected notifies.
        /// </summary>
        public DimensionableItemType Item { get; set; }

        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
    }

    public class NotePositioningSettings : ObservableObject
    {
        private bool _putNoteUnderlines, _noteUnderlineTop, _noteUnderlineBottom, _noteUnderlineLeft, _noteUnderlineRight, _joinDimensionCorners;

        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => Set(ref _putNoteUnderlines, value); }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => Set(ref _noteUnderlineTop, value); }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => Set(ref _noteUnderlineBottom, value); }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => Set(ref _noteUnderlineLeft, value); }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => Set(ref _noteUnderlineRight, value); }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => Set(ref _joinDimensionCorners, value); }
    }

    /// <summary>
    /// The order the kinds of dimensioned items are placed in, and where notes go.
    /// </summary>
    public class DimensionPrioritySettings
    {
        /// <summary>
        /// Starts empty; whoever fills it decides which item kinds appear and in what order.
        /// </summary>
        public List<DimensionPriorityItem> Priority { get; set; } = new List<DimensionPriorityItem>();

        public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
    }
}
