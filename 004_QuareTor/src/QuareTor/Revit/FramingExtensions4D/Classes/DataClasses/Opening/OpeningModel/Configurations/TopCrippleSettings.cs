/*
 * Declares a class with no members in the opening configurations namespace.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    public class TopCrippleSettings
    {
    }
}
