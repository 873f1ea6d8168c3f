using PelveZa.CommonControls.Filtering.Implementations.Persistance;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// The view-model of a frame's horizontal additional elements.
    /// </summary>
    public class HorAdditionalElementVM : ObservableObject
    {
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulas,
            Config.ConfigurationType configurationType, TotalFrame frame)
        {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableFormulas = enableFormulas;
            ConfigurationType = configurationType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }

        public TypesFilter TypesFilter { get; }

        public bool EnableFormulas { get; }

        public Config.ConfigurationType ConfigurationType { get; }

        public TotalFrame Frame { get; }
    }
}
