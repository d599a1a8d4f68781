namespace QuareTor.Utilities.Properties
{
    /// <summary>
    /// The folder names the per-user settings paths are built from.
    /// </summary>
    internal static class Resources
    {
        internal static string ApplicationData_ProductE52 => "tools4revit";

        internal static string ApplicationData_SubProductE52 => "revit";
    }
}
