using Autodesk.Revit.DB;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Controls.FilterControls;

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
    }
}
