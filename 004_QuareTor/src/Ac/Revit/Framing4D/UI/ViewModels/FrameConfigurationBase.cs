/*
 * Holds the identity of one framing configuration entry: a name, an optional display name, a guid
 * string, a configuration type and a structural material, which defaults to wood. DisplayName is
 * left out of XML serialization and falls back to Name when blank. GetNone builds a placeholder
 * entry with guid "-1", type NONE and material value 0, named by the description of the NONE enum
 * value.
 */
using System;
using Autodesk.Revit.DB.Structure;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using System.Xml.Serialization;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;//config type



        public Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlIgnore]
        public string DisplayName
        { 
            get
            {
                // A null, empty or whitespace-only display name yields Name instead. The setter
                // stores the raw value, so assigning a blank string brings the fallback back.
                if (string.IsNullOrWhiteSpace(_displayName))
                    return Name;

                return _displayName;
            }
            set 
            { 
            _displayName = value; 
            }
        }



        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType,
            int structuralMaterialType, string displayName = null)
        {
            this._name = name;
            this._guid = guid;
            this.Ct = configurationType;
            // The material arrives as an integer and is cast straight to the Revit enum.
            this.StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            this._displayName = displayName;
            
        }



        public static FrameConfigurationBase GetNone()
        {
            // GetNoneString supplies the name, and no display name is passed, so both Name and
            // DisplayName read the NONE description.
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }
    }



}
