using System.Linq;

namespace PelveZa.Utilities
{
    public static class StringUtils
    {
        private static readonly char[] InvalidFileNameChars = { ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// Trims the name and replaces the characters a file name can't hold with '_'. Folder
        /// separators stay, so the name may keep its subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            return new string(fileName.Trim().Select(c => InvalidFileNameChars.Contains(c) ? '_' : c).ToArray());
        }
    }
}
