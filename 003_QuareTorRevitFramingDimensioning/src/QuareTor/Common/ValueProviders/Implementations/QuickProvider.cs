using QuareTor.Common.ValueProviders.Interfaces;

namespace QuareTor.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Hands back the value it was given.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<T>
    {
        public T Value { get; }

        public QuickProvider(T value)
        {
            Value = value;
        }
    }
}
