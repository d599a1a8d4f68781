/*
 * Writes string values to element parameters found by name.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            // An element without a parameter of that name is left as it is.
            element.LookupParameter(parameterName)?.Set(value);
        }
    }
}
