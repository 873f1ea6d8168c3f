using System.Collections.Generic;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms;

namespace PelveZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Opens a settings tree window once per window id: while one is open, another shower for the
    /// same id finds it already opened and gets no form.
    /// </summary>
    public class TMainWindow2Shower<T> where T : TreeWindowVM
    {
        private static readonly HashSet<string> OpenedWindowIds = new HashSet<string>();

        public TMainWindow2Shower(string windowId)
        {
            WasAlreadyOpened = !OpenedWindowIds.Add(windowId);
            if (!WasAlreadyOpened)
            {
                Form = new MainWindow();
                Form.Closed += (sender, e) => OpenedWindowIds.Remove(windowId);
            }
        }

        public bool WasAlreadyOpened { get; }

        public MainWindow Form { get; }

        public IConfigManager<T> ConfigManager { get; set; }
    }
}
