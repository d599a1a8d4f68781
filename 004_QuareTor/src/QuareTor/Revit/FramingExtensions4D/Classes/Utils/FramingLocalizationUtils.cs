using Ac.Mui;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text of the code in this assembly's string table, else the default (else the code).
        /// </summary>
        public static string GetString(string code, string defaultValue)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue, null, false, false);
        }
    }
}
