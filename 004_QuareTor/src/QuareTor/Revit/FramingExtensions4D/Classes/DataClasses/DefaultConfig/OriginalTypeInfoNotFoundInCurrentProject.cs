/*
 * Keeps a copy of a type's names, UID, width and depth from a config entry that was not found in
 * the current project, and checks candidate types against it. Three constructors fill it from a
 * CommonTypeInfoBase, a SerializedType or raw values, and two overloads compare it with either
 * source type.
 */
using QuareTor.Common;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// информация о типе, который был в конфиге, но не найден в текущей сборке
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so the family name is fixed once a constructor sets it, while the other four
        /// properties stay writable afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Matches on type name, family name and UID only, using case-sensitive string equality, so
        /// a candidate with the same three strings but another width or depth still counts as
        /// equal; a null candidate gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
                return false;

            return commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
                return false;

            return commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
