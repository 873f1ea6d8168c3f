// Stand-in for the maker's Ac.Gui.Controls.HttpLinkLauncher: hands a link to the system's browser and keeps the last one.
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        public static string LastOpenedLink { get; private set; }

        public static void OpenLink(string link)
        {
            LastOpenedLink = link;
            try
            {
                Process.Start(link);
            }
            catch
            {
            }
        }
    }
}
