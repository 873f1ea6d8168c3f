/*
 * Builds the editor for a standard horizontal nogging block by wrapping a horizontal
 * additional-element view model, configured from the frame, in a NoggingBlockVm.
 */
using PelveZa.CommonControls.Filtering.Implementations.Persistance;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using static PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using PelveZa.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {
        /// <summary>
        /// Reads the frame's configuration type twice, once for each view model, so the inner and
        /// outer view models get the same value.
        /// </summary>
        public static NoggingBlockVm CreateStandard(
            AdditionalElementCreateData settings,
            TotalFrame frame,
            TypesFilter typesFilter,
            bool extendEndsEnabled,
            Document doc,
            FormShowReason formShowReason,
            IEventAggregator eventAggregator)
        {
            // Always false, so the block is always built with isAdvancedUser off.
            bool showFormToAltUsers = false;
            var vm = new HorAdditionalElementVM(settings, typesFilter, frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements, frame.GetConfigurationType(), frame);
            // The inner view model keeps the reason the form was shown.
            vm.showReason = formShowReason;

            // The block comes from the nogging settings, with a default stud type, the classic
            // horizontal nogging type and no single-element configuration.
            return new NoggingBlockVm(block: settings.NoggingSettings.Block, extendEndsEnabled: extendEndsEnabled, studType: StudType.Default, configurationType: frame.GetConfigurationType(),
            isAdvancedUser: showFormToAltUsers, typesFilter: typesFilter, doc: doc, userNoggingType: TypeOfNogging.ClassicHorizontalNogging,
                eventAggregator: eventAggregator, horSettings: vm, singleAdditionalElementsConfig: null);
        }
    }
}
