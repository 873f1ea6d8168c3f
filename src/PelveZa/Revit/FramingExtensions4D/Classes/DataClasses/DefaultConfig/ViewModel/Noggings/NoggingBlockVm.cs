using Autodesk.Revit.DB;
using PelveZa.CommonControls.Filtering.Implementations.Persistance;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The view-model of a nogging block: the block, its stud type, the kind of nogging and the
    /// horizontal settings it is edited with.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProviderBase
    {
        public NoggingBlockVm(CustomConnectionBase block, bool extendEndsEnabled, StudType studType, Config.ConfigurationType configurationType,
            bool isAdvancedUser, TypesFilter typesFilter, Document doc, TypeOfNogging userNoggingType, IEventAggregator eventAggregator,
            HorAdditionalElementVM horSettings, AdditionalElementCreateData singleAdditionalElementsConfig)
        {
            Block = block;
            ExtendEndsEnabled = extendEndsEnabled;
            StudType = studType;
            StudsType = studType;
            ConfigurationType = configurationType;
            IsAdvancedUser = isAdvancedUser;
            TypesFilter = typesFilter;
            Doc = doc;
            UserNoggingType = userNoggingType;
            EventAggregator = eventAggregator;
            HorSettings = horSettings;
            SingleAdditionalElementsConfig = singleAdditionalElementsConfig;
        }

        public CustomConnectionBase Block { get; }
        public bool ExtendEndsEnabled { get; }
        public StudType StudType { get; }
        public Config.ConfigurationType ConfigurationType { get; }
        public bool IsAdvancedUser { get; }
        public TypesFilter TypesFilter { get; }
        public Document Doc { get; }
        public TypeOfNogging UserNoggingType { get; }
        public IEventAggregator EventAggregator { get; }
        public HorAdditionalElementVM HorSettings { get; }
        public AdditionalElementCreateData SingleAdditionalElementsConfig { get; }

        /// <summary>
        /// The block's place among the frame's nogging blocks, counted from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// " " and the block's number from 1: index 0 gives " 1".
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
