/*
 * Opens a modal WPF window for editing advanced export configurations, identified by a fixed key
 * string. ShowForm creates a TMainWindow2Shower and sets up its form only if that window was not
 * already opened. Setup merges tab templates from a XAML resource, then builds an
 * AdvancedExportConfigConfigManager from the document holder, configuration directory, five
 * filtering view models and visibility settings. It then binds the manager's current
 * configuration, sizes and titles the form, ties window settings to an XML file and shows the form
 * as a dialog.
 */
using System;
using System.Windows;
using PelveZa.CommonControls.UI.TreeConfiguration;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Common.Filtering.Model;
using PelveZa.Common.UI;
using PelveZa.ElementExtentions;
using PelveZa.Revit.FramingExtensions4D.Controls.FilterControls;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class AdvancedConfigTMainWindowShower : TMainWindow2Shower<AdvancedConfigTreeWindowVM>
    {
        /// <summary>
        /// Passes the base shower the same key string that ShowForm uses.
        /// </summary>
        public AdvancedConfigTMainWindowShower(Document doc, string activateConfiguration = "")
            : base("5FDF8129-C494-45FB-8EF1-57E175BD377C")
        {
        }

        /// <summary>
        /// Returns the nullable result of ShowDialog for a newly set-up window.
        /// </summary>
        public static bool? ShowForm(
            string title,
            DocumentContainer docH,
            string helpURl,
            string configurationsDirectory,
            FilteringBy3ViewModel<Element, Parameter, object> sidingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> exteriorSheatingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> interiorSheatingNailersFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> exteriorSheatingFilteringVm,
            FilteringBy3ViewModel<Element, Parameter, object> interiorSheatingFilteringVm,
            AdvancedExportSettingsVisibility advancedExportSettingsVisibilitySettings)
        {
            try
            {
                var settingsWindow = new TMainWindow2Shower<AdvancedConfigTreeWindowVM>("5FDF8129-C494-45FB-8EF1-57E175BD377C");
                // Resources, manager and sizing are applied only on this path.
                if (settingsWindow.WasAlreadyOpened == false)
                {
                    var tabTemplates = new ResourceDictionary();
                    tabTemplates.Source = new Uri("pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component/Classes/CNC/ExportConfig/AdvancedSettingsTabTemplates.xaml", UriKind.RelativeOrAbsolute);
                    // Merging into the form's resources lets its elements resolve the tab
                    // templates defined in that XAML file.
                    settingsWindow.Form.Resources.MergedDictionaries.Add(tabTemplates);
                    settingsWindow.Form.DocHolder = docH;
                    // The manager is assigned first because BindCurrentConfig reads its current
                    // configuration view model.
                    settingsWindow.ConfigManager = new AdvancedExportConfigConfigManager(
                        settingsWindow.Form,
                        docH,
                        configurationsDirectory,
                        sidingNailersFilteringVm,
                        exteriorSheatingNailersFilteringVm,
                        interiorSheatingNailersFilteringVm,
                        exteriorSheatingFilteringVm,
                        interiorSheatingFilteringVm,
                        advancedExportSettingsVisibilitySettings);
                    settingsWindow.Form.BindCurrentConfig(settingsWindow.ConfigManager.GetCurentConfigVM());
                    settingsWindow.Form.Width = 1151;
                    settingsWindow.Form.Height = 700;
                    settingsWindow.Form.HelpUrl = helpURl;
                    settingsWindow.Form.Title = title;
                    // Bind window settings to XML file so that UI state persists
                    ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(settingsWindow.Form, "AdvancedConfigWindowSettings.xml");
                    // Blocks until the user closes the window.
                    return settingsWindow.Form.ShowDialog();
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
            // Null is returned when the window was already open; an exception in any step above
            // reaches the caller.
            return default;
        }
    }
}
