/*
 * Contract that turns one item of type T into a sequence of dimensions.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
