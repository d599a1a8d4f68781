/*
 * Pairs a Revit dimension with an independent tag so both travel together as one value.
 */
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments unchanged; neither is checked for null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }    
}
