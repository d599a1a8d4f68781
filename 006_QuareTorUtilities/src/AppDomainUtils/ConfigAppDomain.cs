/*
 * Keeps process-wide string settings in named data slots of the current AppDomain. SetValue stores
 * a value under a key, and GetValue returns it as text, or the caller's default when the slot is
 * unset or reading fails. The typed getters and setters each wrap one key. InitAppDomain seeds the
 * localization, help address, product and sub product keys that ApplicationData reads when
 * building folders. The Is... checks compare the sub product keys against fixed values, and until
 * a setter runs, the getters fall back to their defaults.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Windows.Controls;
using Ac.Gui.Controls;
using Ac.Products;
using QuareTor.ProgressBar;

namespace QuareTor.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {

        /// <summary>
        /// Reads a separate LibraryPathFull key, not the LibraryPath key written by
        /// SetComponentLibaryPath.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.LibraryPath", path);
            }
            catch
            {

            }
        }


        public static string GetComponentLibaryPath()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.LibraryPath", "");
        }





        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("QuareTor.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return ConfigAppDomain.GetValue("QuareTor.Domain.LibraryPath", "");
            }
            catch
            {

            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return ConfigAppDomain.GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }

            return "";
        }




        /// <summary>
        /// Key names for the language and vendor settings. They are mutable statics, so reassigning
        /// one changes which slot the matching getter and setter use.
        /// </summary>
        public static String DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static String SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static String SmartDockVendorDomainKey = "SmartDockVendorDomainValue";



        /// <summary>
        /// Any failure from SetData is swallowed, so a value that fails to store leaves the slot
        /// with its previous content.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only a missing or null slot yields the default. A stored empty string comes back as
        /// empty, and any other stored object comes back through ToString.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object o = AppDomain.CurrentDomain.GetData(code);
                return o != null ?
                    o.ToString() :
                    defaulValue;
            }
            catch
            {

            }
            return defaulValue;
        }


        /// <summary>
        /// Exact, case-sensitive match of DOCUMENTATION in either the sub product key or its CLT
        /// variant.
        /// </summary>
        public static bool IsSmartDocumentation()
        {   
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductE52", "") == "DOCUMENTATION") return true;
            else if (ConfigAppDomain.GetValue("ApplicationData_SubProductE52CLT", "") == "DOCUMENTATION") return true;           
            return false;
        }


        /// <summary>
        /// True only when the sub product key is exactly CLT or OAK.
        /// </summary>
        public static bool IsWoodFramingClt()
        {            
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductE52", "") == "CLT" ||
                ConfigAppDomain.GetValue("ApplicationData_SubProductE52", "") == "OAK") return true;
            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {

            if (IsWoodFramingClt()) return true;
            if (IsSmartDocumentation()) return true;            
            return false;
        }

        /// <summary>
        /// Writes the four keys in order, hides the progress cancel button and clears the active
        /// function. Any exception ends the sequence and is swallowed, so keys after the failing
        /// step keep their previous values.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE52, string ApplicationData_SubProductE52, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE52.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE52", ApplicationData_ProductE52);
                SetValue("ApplicationData_SubProductE52", ApplicationData_SubProductE52);


                Progress.HideCancelButton();              
                SetValue("PelreLiaRevitBidExtentionsE52.ActiveFunction", "");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the four-key setup first, then stores the display name.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE52, string ApplicationData_SubProductE52,
            string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE52, ApplicationData_SubProductE52, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);

        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.ComponentDisplayName", ComponentDisplayName);
            }
            catch { }
        }

        public static void SetComponentName(string componentName)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.ComponentName", componentName);
            }
            catch { }
        }

        public static string GetComponentDisplayName()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.ComponentDisplayName", "");
        }


        public static void SetActiveFunction(string value)
        {            
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE52.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.ActiveFunction", "");
        }


        /// <summary>
        /// Unlike most getters here, falls back to a fixed non-empty name when unset.
        /// </summary>
        public static string GetComponentName()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.DisplayVersion", displayVersion);
            }
            catch { }
        }

        public static string GetDisplayVersion()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE52.ProgramDataForlder", programDataForlder);
            }
            catch { }
        }

        public static string GetComponentProgramDataForlder()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.ProgramDataForlder", "");
        }


        public static void ShowHelp()
        {
            try
            {
                var helpUrl = GetHelpUrl();
                // GetValue falls back to an empty string, so an unset address opens nothing.
                if (!string.IsNullOrEmpty(helpUrl))
                {
                    HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception)
            {

            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {   
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE52.HelpURL",defaultValue);
        }



        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return ConfigAppDomain.GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }
            return "";
        }

        public static string GetHelpAdress(Component component)
        {
            try
            {
                // Uses the value of the component's AppGuid parameter plus HelpUrl as the setting
                // key: value X reads key XHelpUrl. A missing parameter, blank value, blank setting
                // or any exception all give an empty string.
                Parameter parameter = component.Parameters.Find((Parameter x) => { return x.Key == "AppGuid"; });
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Value))
                {
                    string helpAdresssufix = ConfigAppDomain.GetValue(parameter.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpAdresssufix))
                    {
                        return helpAdresssufix;
                    }
                }

            }
            catch
            {

            }

            return string.Empty;
        }




        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A blank or null code is stored as en, so GetDesiredLanguage then returns en rather
            // than its own default.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to a fixed panel name when no vendor panel name is stored.
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
