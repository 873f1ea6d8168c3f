using System;
using System.IO;
using System.Windows.Forms;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public static class FileDialogUtils
    {
        /// <summary>
        /// Asks the user for a file, starting in the folder of the given path; null when cancelled.
        /// </summary>
        public static Func<string, string> BrowseForFile = initialPath =>
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (!string.IsNullOrEmpty(initialPath))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(initialPath);
                    dialog.FileName = Path.GetFileName(initialPath);
                }
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        };
    }
}
