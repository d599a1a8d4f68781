using QuareTor.CommonControls.UI;

namespace QuareTor.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every tree node whatever the host, material or tool.
        /// </summary>
        public static bool OPEN_ALL_TREE;

        public static UserProficiencyLevel UserProficiencySmartDimensions;
    }
}
