/*
 * Declares a class with no members in the storage classes namespace.
 */
namespace QuareTor.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
