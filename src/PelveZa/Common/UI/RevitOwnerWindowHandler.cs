using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace PelveZa.Common.UI
{
    public static class RevitOwnerWindowHandler
    {
        /// <summary>
        /// Makes the host program's main window the owner of the window.
        /// </summary>
        public static void SetOwner(Window window)
        {
            new WindowInteropHelper(window).Owner = Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
