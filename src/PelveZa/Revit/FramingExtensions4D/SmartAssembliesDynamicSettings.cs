/*
 * Holds whether dynamic update is on for the running smart assemblies; the flag changes only by
 * being copied from the settings object passed to ApplyDynamicSettings.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;

namespace PelveZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The running smart assemblies' dynamic update settings.
    /// </summary>
    public class SmartAssembliesDynamicSettings
    {
        public bool EnableDynamicUpdate { get; private set; }

        public void ApplyDynamicSettings(AssembliesDynamicUpateSettings settings)
        {
            EnableDynamicUpdate = settings.EnableDynamicUpdate;
        }
    }
}
