/*
 * Is the root of the smart assemblies' dimensioning settings. It creates each nested settings
 * object once, by initializer, and keeps the scalar options in fields set through
 * ObservableObject.Set. Edits to the scalar options raise PropertyChanged on this object. Edits
 * inside a nested object raise it only on that object, so a binding that watches only the root
 * does not see them.
 */
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The smart assemblies' dimensioning settings the settings tree edits.
    /// </summary>
    public class SmartAssembliesSettingsVM : ObservableObject
    {
        /// <summary>
        /// Starts at NoRule, the enum's zero value; the bool options start false and
        /// CutIsOpeningIfBiggerThen starts at 0.
        /// </summary>
        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts, _joinStandartCuts, _joinStandartAndNonStandartCuts, _joinOpeningsInOneLine;
        private bool _hostedOnlyTotalDimensionSteel, _hostedLinesInGeometryArePrioritySteel, _hostedOnlyTotalDimensionConrete;
        private double _cutIsOpeningIfBiggerThen;

        /// <summary>
        /// The nested objects have public setters that raise no change, so bindings are not told
        /// when one is replaced.
        /// </summary>
        public MainElementPriorities MainElementPriorities { get; set; } = new MainElementPriorities();
        public VisibilitySettings VisibilityMainElement { get; set; } = new VisibilitySettings();
        public VisibilitySettings VisibilitySteelDetails { get; set; } = new VisibilitySettings();
        public VisibilitySettings VisibilityConcreteDetails { get; set; } = new VisibilitySettings();
        public SplitOnEqualitySettings MainElementSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings HostedSteelSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings HostedConcreteSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings RebarsSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public RebarSettings RebarSettings { get; set; } = new RebarSettings();
        public DimensionPrioritySettings DimesnionPrioritys { get; set; } = new DimensionPrioritySettings();

        /// <summary>
        /// Set assigns and notifies without comparing, so writing the current value still raises
        /// PropertyChanged.
        /// </summary>
        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => Set(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => Set(ref _joinStandartCuts, value); }
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => Set(ref _joinStandartAndNonStandartCuts, value); }
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => Set(ref _joinOpeningsInOneLine, value); }
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => Set(ref _cutIsOpeningIfBiggerThen, value); }
        public bool HostedOnlyTotalDimensionSteel { get => _hostedOnlyTotalDimensionSteel; set => Set(ref _hostedOnlyTotalDimensionSteel, value); }
        public bool HostedLinesInGeometryArePrioritySteel { get => _hostedLinesInGeometryArePrioritySteel; set => Set(ref _hostedLinesInGeometryArePrioritySteel, value); }
        public bool HostedOnlyTotalDimensionConrete { get => _hostedOnlyTotalDimensionConrete; set => Set(ref _hostedOnlyTotalDimensionConrete, value); }
    }
}
