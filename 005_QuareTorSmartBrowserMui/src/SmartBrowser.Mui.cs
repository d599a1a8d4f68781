/*
 * Looks up localized strings for this assembly and applies localized text to Windows Forms
 * controls by passing both through to Ac.Mui's Localization class.
 */
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xaml;
using Ac.Mui;

namespace QuareTor.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps Assembly.GetExecutingAssembly reporting this assembly, even if the call
        /// would otherwise be inlined into a caller elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
    public class SmartBrowserMuiHack
    {
        
    }
}
