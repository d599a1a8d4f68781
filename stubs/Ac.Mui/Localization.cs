// Stand-in for Ac.Mui, the maker's localisation library: reads the string table ("<assembly name>.Strings"
// resources) that the given or calling assembly embeds, for the current UI culture.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return GetString(Assembly.GetCallingAssembly(), code, null, null, false, false);
        }

        /// <summary>The text of the code in the assembly's table, else the default, else the code.</summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, object owner, bool option1, bool option2)
        {
            string text = Lookup(assembly, code);
            if (!string.IsNullOrEmpty(text))
                return text;
            return string.IsNullOrEmpty(defaultValue) ? code : defaultValue;
        }

        /// <summary>Sets the text of each control below the container whose Tag (or else Name) is a code in the table.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                string text = Lookup(assembly, control.Tag as string ?? control.Name);
                if (!string.IsNullOrEmpty(text))
                    control.Text = text;
                SetControlsText(assembly, control);
            }
        }

        private static string Lookup(Assembly assembly, string code)
        {
            string table = assembly.GetName().Name + ".Strings";
            if (string.IsNullOrEmpty(code) || assembly.GetManifestResourceInfo(table + ".resources") == null)
                return null;
            return new ResourceManager(table, assembly).GetString(code, CultureInfo.CurrentUICulture);
        }
    }
}
