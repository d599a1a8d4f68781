/*
 * Loads and saves rebar image generator options as an XML file under the workshop and dimensioning
 * root folder. Get and Persist resolve the same file, and Get falls back to default options.
 */
using QuareTor.Revit.FramingExtensions4D;
using AppDomainUtils = QuareTor.Utilities.AppDomainUtils;
using QuareTor.WorkshopDrawings.Image;
using System.IO;

namespace QuareTor.Revit.SmartAssemblies.TMP.Rebars.Options
{
    public class RebarImageOptionsProvider
    {
        private readonly string _path;
        public RebarImageOptionsProvider()
        {
            _path = GLOBAL_PARAMETERS.GetRootFolderOfWorkshopAndDimensioning();
            // The folder is fixed once here, so this instance keeps its path even if the
            // configuration changes later.
            if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                _path = Path.Combine(_path, "Assemblies");
            }
        }   

        public ImageGeneratorOptions Get()
        {
            var options = AppDomainUtils.ApplicationData.DeserializeXmlFromPath(typeof(ImageGeneratorOptions), GetFullPath(), false) as ImageGeneratorOptions;
            // The "as" cast gives null for a null result or another type, so defaults are used
            // then.
            if (options == null)
            {
                options = new ImageGeneratorOptions();
            }
            return options;
        }

        /// <summary>
        /// Writes to the same file that Get reads.
        /// </summary>
        public void Persist(ImageGeneratorOptions options)
        {
            AppDomainUtils.ApplicationData.SerializeXmlWithPath(options, GetFullPath());
        }

        private string GetFullPath()
        {
            return Path.Combine(_path, "RebarImageConfiguration.xml");
        }
    }
}
