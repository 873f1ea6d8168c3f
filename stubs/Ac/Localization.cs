// Stand-in for the maker's Ac.Mui.Localization: holds no string tables, so a lookup gives the default, or the key itself.
namespace Ac.Mui
{
    public static class Localization
    {
        public static string GetString(string key)
        {
            return key;
        }

        public static string GetString(string key, string defaultValue)
        {
            return defaultValue ?? key;
        }
    }
}
