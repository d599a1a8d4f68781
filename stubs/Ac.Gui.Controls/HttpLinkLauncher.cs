// Stand-in for Ac.Gui.Controls, the maker's control library: opens a link through the system shell.
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string link)
        {
            if (string.IsNullOrEmpty(link))
                return;
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
