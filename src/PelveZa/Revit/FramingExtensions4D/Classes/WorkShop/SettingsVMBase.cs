using Prism.Mvvm;

namespace PelveZa.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// Base of the workshop settings view-models.
    /// </summary>
    public class SettingsVMBase : BindableBase
    {
    }
}
