using QuareTor.Utilities.AppDomainUtils;

namespace QuareTor.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        public static string GetRootFolderOfWorkshopAndDimensioning()
        {
            return ApplicationData.GetApplicationDataAndToolFolder();
        }
    }
}
