using PelveZa.Revit.WPFStyles.ObservableCollections;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A tab of the framing settings tree with its settings entries.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        public string Name { get; set; }

        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
