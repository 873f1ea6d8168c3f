using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class RuleParameterExtendedProviderBase : ObservableObject, IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// INVALID marks an entry not tied to a stud type until one is set.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;
    }
}
