using Autodesk.Revit.DB;
using PelveZa.CommonControls.UI.TreeConfiguration;
using PelveZa.ElementExtentions;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using PelveZa.Revit.FramingExtensions4D.Controls.FilterControls;
using PelveZa.Revit.FramingExtensions4D.Forms;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Keeps the advanced export configurations in their folder and gives the window the current
    /// one's view-model.
    /// </summary>
    public class AdvancedExportConfigConfigManager : ConfigManagerBaseW, IConfigManager<AdvancedConfigTreeWindowVM>
    {
        private readonly AdvancedConfigTreeWindowVM _current;

        public AdvancedExportConfigConfigManager(MainWindow form, DocumentContainer docH, string configurationsDirectory,
            FilteringBy3ViewModel<Element, Parameter, object> sidingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> exteriorSheatingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> interiorSheatingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> exteriorSheatingFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> interiorSheatingFilteringVm,
            AdvancedExportSettingsVisibility advancedExportSettingsVisibilitySettings)
            : base(docH.UiDoc.Document, form)
        {
            PathToConfigs = configurationsDirectory;
            _current = new AdvancedConfigTreeWindowVM
            {
                SidingNailersFilteringVm = sidingNailersFilteringVm,
                ExteriorSheatingNailersFilteringVm = exteriorSheatingNailersFilteringVm,
                InteriorSheatingNailersFilteringVm = interiorSheatingNailersFilteringVm,
                ExteriorSheatingFilteringVm = exteriorSheatingFilteringVm,
                InteriorSheatingFilteringVm = interiorSheatingFilteringVm,
                Visibility = advancedExportSettingsVisibilitySettings
            };
            _current.InitTreeNodes();
        }

        public AdvancedConfigTreeWindowVM GetCurentConfigVM()
        {
            return _current;
        }
    }
}
