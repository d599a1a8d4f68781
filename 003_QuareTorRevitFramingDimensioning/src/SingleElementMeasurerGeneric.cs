/*
 * Measures a single Revit element by handing it to an ElementMeasurerGeneric that is built fresh
 * on each call. The constructor only stores the document container, measure rule, dimension type
 * repository and an optional view. Measure then sets up the measurer from these and returns its
 * dimensions.
 */
using System.Collections.Generic;
using System.Windows;
using QuareTor.Common.Data.Wrappers;
using QuareTor.Common.ValueProviders.Implementations;
using QuareTor.Common.ValueProviders.Interfaces;
using QuareTor.ElementExtentions;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuareTor.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH,
            ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view )
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
            
        /// <summary>
        /// Returns null rather than an empty sequence when item is null; otherwise returns whatever
        /// MeasureElement produces.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dimensions = null;
            
            if (item != null)
            {
               ElementMeasurerGeneric measurer;
               // With a view, the measurer gets it wrapped in a QuickProvider; without one, it is
               // built from the UI document alone.
               if (_view != null)
               {
                   measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
               }
               else
               {
                   measurer = new ElementMeasurerGeneric(_docH.UiDoc);
               }
               
            
               // The rule and its DimensionType must be non-null here; the type is looked up by id
               // and assigned before measuring.
               measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
               // The same possibly null _view is passed again alongside the rule.
               dimensions = measurer.MeasureElement(item, _measurementRule, _view);
             
            }

            return dimensions;
        }
    }
}
