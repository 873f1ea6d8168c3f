namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// The smart details settings the smart details tabs show.
    /// </summary>
    public class SmartDetailsConfiguration
    {
    }
}
