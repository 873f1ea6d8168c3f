namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Why a settings form is shown: for the default settings or for a selected frame.
    /// </summary>
    public enum FormShowReason
    {
        DefaultSettings,
        ModifyFrame
    }
}
