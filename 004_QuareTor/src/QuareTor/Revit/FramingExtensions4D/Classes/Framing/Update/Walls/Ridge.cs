/*
 * Declares a class with no members in the wall update namespace.
 */
namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.Walls
{
    public class Ridge
    {
    }
}
