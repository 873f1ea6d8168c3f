using System.Windows;
using PelveZa.Utilities.AppDomainUtils;

namespace PelveZa.Common.UI
{
    /// <summary>
    /// Keeps a window's size and place in an XML file of the tool folder across sessions.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        public class WindowSettings
        {
            public double Width { get; set; }
            public double Height { get; set; }
            public double Left { get; set; }
            public double Top { get; set; }
        }

        /// <summary>
        /// Applies the saved settings, when there are any, and saves them again when the window
        /// closes.
        /// </summary>
        public static void BindWindowSettingsToFile(Window window, string fileName)
        {
            if (ApplicationData.DeserializeXml(typeof(WindowSettings), fileName, true) is WindowSettings saved)
            {
                window.Width = saved.Width;
                window.Height = saved.Height;
                window.Left = saved.Left;
                window.Top = saved.Top;
            }
            window.Closing += (sender, e) => ApplicationData.SerializeXml(
                new WindowSettings { Width = window.Width, Height = window.Height, Left = window.Left, Top = window.Top }, fileName);
        }
    }
}
