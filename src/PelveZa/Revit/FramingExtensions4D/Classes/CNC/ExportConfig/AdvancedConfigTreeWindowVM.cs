using Autodesk.Revit.DB;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PelveZa.Revit.FramingExtensions4D.Controls.FilterControls;
using PelveZa.Revit.WPFStyles.ObservableCollections;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced export settings tree: the nailer and sheathing filters and what is shown.
    /// </summary>
    public class AdvancedConfigTreeWindowVM : TreeWindowVM
    {
        public FilteringBy3ViewModel<Element, Parameter, object> SidingNailersFilteringVm { get; set; }
        public FilteringBy3ViewModel<Element, Parameter, object> ExteriorSheatingNailersFilteringVm { get; set; }
        public FilteringBy3ViewModel<Element, Parameter, object> InteriorSheatingNailersFilteringVm { get; set; }
        public FilteringBy3ViewModel<Element, Parameter, object> ExteriorSheatingFilteringVm { get; set; }
        public FilteringBy3ViewModel<Element, Parameter, object> InteriorSheatingFilteringVm { get; set; }
        public AdvancedExportSettingsVisibility Visibility { get; set; }

        /// <summary>
        /// Adds one node for each filter, with one tab that edits it.
        /// </summary>
        public void InitTreeNodes()
        {
            AddFilteringNode("SidingNailers", Ac.Mui.Localization.GetString("globalCaptionSidingNailers", "Siding Nailers"), SidingNailersFilteringVm);
            AddFilteringNode("ExteriorSheatingNailers", Ac.Mui.Localization.GetString("globalCaptionExteriorSheathingNailers", "Exterior Sheathing Nailers"), ExteriorSheatingNailersFilteringVm);
            AddFilteringNode("InteriorSheatingNailers", Ac.Mui.Localization.GetString("globalCaptionInteriorSheathingNailers", "Interior Sheathing Nailers"), InteriorSheatingNailersFilteringVm);
            AddFilteringNode("ExteriorSheating", Ac.Mui.Localization.GetString("globalCaptionExteriorSheathing", "Exterior Sheathing"), ExteriorSheatingFilteringVm);
            AddFilteringNode("InteriorSheating", Ac.Mui.Localization.GetString("globalCaptionInteriorSheathing", "Interior Sheathing"), InteriorSheatingFilteringVm);
        }

        private void AddFilteringNode(string tag, string displayName, FilteringBy3ViewModel<Element, Parameter, object> filteringVm)
        {
            var tab = new TreeViewTabProviderBase { TAG = tag, DisplayName = displayName, Data = filteringVm };
            TreeNodes.Add(new TreeViewNodeProvider(displayName, new ObservableCollectionEx<ITreeViewTabProvider>() { tab }, tag));
        }
    }
}
