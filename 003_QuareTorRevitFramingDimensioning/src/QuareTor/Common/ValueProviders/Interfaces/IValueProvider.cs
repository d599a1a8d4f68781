/*
 * Exposes a single read-only value of type T to its consumers.
 */
namespace QuareTor.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T>
    {
        T Value { get; }
    }
}
