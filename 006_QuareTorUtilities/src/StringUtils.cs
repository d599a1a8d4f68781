using System.Linq;

namespace QuareTor.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Trims the name and replaces each character Windows refuses in a name with '_'; folder
        /// separators are kept, so the name may still hold subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            return new string(fileName.Trim().Select(c => c < ' ' || "<>:\"|?*".IndexOf(c) >= 0 ? '_' : c).ToArray());
        }
    }
}
