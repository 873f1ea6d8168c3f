/*
 * Runs at add-in startup. It sets the app domain's language, product names and help link, and
 * registers the component library path with the host when one is configured. It then creates and
 * applies the smart assemblies' dynamic update settings.
 */
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using PelveZa.Utilities.AppDomainUtils;

namespace PelveZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The add-in's start: sets up the session's app domain values, the host's library path of the
    /// component library and the running dynamic update settings.
    /// </summary>
    public class FramingExtensionsApplication : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            ConfigAppDomain.InitAppDomain(ConfigAppDomain.GetDesiredLanguage(),
                PelveZa.Utilities.Properties.Resources.ApplicationData_ProductD14,
                PelveZa.Utilities.Properties.Resources.ApplicationData_SubProductD14,
                ConfigAppDomain.GetHelpUrl());

            string libraryPath = ConfigAppDomain.GetComponentLibaryPath();
            // An empty or missing path skips registration, and startup goes on.
            if (!string.IsNullOrEmpty(libraryPath))
            {
                ApplicationData.SetLibraryPaths(application, ConfigAppDomain.GetComponentName(), libraryPath);
            }

            // After this, GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS is no longer null, and
            // the stored settings are then applied to it.
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = new SmartAssembliesDynamicSettings();
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS.ApplyDynamicSettings(AssembliesDynamicUpateSettings.Get());
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
