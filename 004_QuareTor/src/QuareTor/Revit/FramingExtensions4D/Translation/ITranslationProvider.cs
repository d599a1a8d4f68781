/*
 * Defines one lookup that returns an object for a given string key.
 */
namespace QuareTor.Revit.FramingExtensions4D.Translation
{
    public interface ITranslationProvider
    {
        object Translate(string key);
    }
}
