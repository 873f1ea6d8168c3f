namespace PelveZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The localized text of the key, or the default (the key without one) when there is no
        /// translation.
        /// </summary>
        public static string GetString(string key, string defaultValue = null)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
