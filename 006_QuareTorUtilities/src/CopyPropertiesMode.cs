/*
 * Choices for matching properties when copying them: by name, by attribute, or both.
 */
namespace QuareTor.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
