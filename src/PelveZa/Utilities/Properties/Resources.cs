namespace PelveZa.Utilities.Properties
{
    /// <summary>
    /// The product and sub-product folder names under the application data folder.
    /// </summary>
    internal static class Resources
    {
        internal static string ApplicationData_ProductD14 => "PelveZa";

        internal static string ApplicationData_SubProductD14 => "FramingExtensions4D";
    }
}
