using System.IO;
using QuareTor.Utilities.AppDomainUtils;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// English keeps the name; another desired language gets its code before the extension,
        /// e.g. "Tab.png" becomes "Tab_de.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            if (string.IsNullOrWhiteSpace(language) || language == "en")
                return fileName;

            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
