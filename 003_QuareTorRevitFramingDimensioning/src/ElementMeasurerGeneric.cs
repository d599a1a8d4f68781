/*
 * Builds one dimension between the two ends of a line-based element's location curve. Creation
 * goes through the measurer's own Dimensioner, so callers set its DimensionType through the
 * Dimensioner property.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuareTor.Common.ValueProviders.Interfaces;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures a line-based element between the two ends of its location line, in the given view,
    /// else the provider's view, else the active view.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public Dimensioner Dimensioner { get; }

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            // The view is chosen in this order: the argument, then the provider's current value,
            // then the document's active view. The provider is read again on each call.
            view = view ?? _viewProvider?.Value ?? _uiDoc.ActiveView;
            // Elements without a LocationCurve, such as point-based ones, yield an empty list
            // rather than an exception.
            if (!(element.Location is LocationCurve location))
                return dimensions;

            // End 0 is the start of the curve and end 1 its end. The dimension line is bound
            // between them, so for an arc it runs along the chord.
            XYZ start = location.Curve.GetEndPoint(0), end = location.Curve.GetEndPoint(1);
            var references = new ReferenceArray();
            references.Append(new Reference(element, start));
            references.Append(new Reference(element, end));
            dimensions.Add(Dimensioner.CreateDimension(view, Line.CreateBound(start, end), references));
            return dimensions;
        }
    }
}
