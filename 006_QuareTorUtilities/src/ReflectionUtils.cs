using System.Linq;

namespace QuareTor.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies every public read/write property the base type declares or inherits.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target)
            where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(target, property.GetValue(source));
            }
        }
    }
}
