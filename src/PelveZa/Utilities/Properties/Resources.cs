namespace PelveZa.Utilities.Properties
{
    /// <summary>
    /// The part's resources: the product and sub-product folder names under the application data
    /// folder.
    /// </summary>
    internal static class Resources
    {
        internal static string ApplicationData_ProductD14 => "PelveZa";

        internal static string ApplicationData_SubProductD14 => "FramingExtensions4D";
    }
}
