/*
 * Declares a class with no members in the factory helpers namespace.
 */
namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    public class ElementOrLinkedElement
    {
    }
}
