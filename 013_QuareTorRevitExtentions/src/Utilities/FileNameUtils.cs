using System.Linq;

namespace QuareTor.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        // Characters Windows refuses in a file name (control characters are refused too).
        private const string InvalidFileNameChars = "<>:\"/\\|?*";
        private const string PathSeparators = ":/\\";

        /// <summary>
        /// Valid when not blank and free of characters Windows refuses in a file name; with allowPath
        /// the path separators are allowed.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool allowPath)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return false;
            return !fileName.Any(c => c < ' ' || (InvalidFileNameChars.IndexOf(c) >= 0 && !(allowPath && PathSeparators.IndexOf(c) >= 0)));
        }
    }
}
