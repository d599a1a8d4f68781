using Autodesk.Revit.DB.Structure;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's text in the string table ("enumStudType" + member name), else its English
        /// description.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + studType, EnumHellper.GetDescription(studType));
        }
    }
}
