/*
 * Adds a wall thickness from the Revit API to the base configuration. It stays -1 unless the
 * constructor sets it, and XML serialization skips it, so a loaded entry reads -1.
 */
using System.Xml.Serialization;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Autodesk.Revit.DB;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        public FrameConfigurationBaseSmartWalls()
        {

        }

        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType,
            double thicknessApi)
            :
            base(name, guid, configurationType, structuralMaterialType)
        {
            this.ThicknessApi = thicknessApi;
        }

        [XmlIgnore]
        public double ThicknessApi = -1;

    }
}
