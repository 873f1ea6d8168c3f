using System.Collections.Generic;
using PelveZa.Revit.FramingExtensions4D.Forms.RP;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening's settings entry shown on two tabs, with rule parameters that may hold further
    /// entries.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProviderBase
    {
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
