/*
 * Builds an in-memory document with an active view, two dimension types and one vertical stud,
 * then checks the generic single-element measurer. It must make one dimension of the rule's type,
 * place it in the given view or in the active view when none is given, register it in the
 * document, and return null for a null element.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuareTor.Common.Data.Wrappers;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using QuareTor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using QuareTor.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

public class MeasureTests
{
    private readonly Document _doc = new Document();
    private readonly UIDocument _uiDoc;
    private readonly DimensionType _type;
    private readonly Element _stud;

    public MeasureTests()
    {
        _uiDoc = new UIDocument(_doc) { ActiveView = _doc.Add(new View()) };
        // An extra dimension type is added before the rule's type, so the measurer must take the
        // rule's type and not the first one found.
        _doc.Add(new DimensionType());
        _type = _doc.Add(new DimensionType());
        // The stud runs from z 0 to z 8.5 at x 1, y 2, so its measured value is 8.5.
        _stud = _doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(1, 2, 8.5))) });
    }

    private SingleElementMeasurerGeneric Measurer(View view) =>
        new SingleElementMeasurerGeneric(new DocumentContainer(_uiDoc),
            new ElementMeasureRule { DimensionType = _type }, new DimensionTypesRepository(_doc), view);

    [Fact]
    public void MeasureCreatesDimensionOfRuleTypeInGivenView()
    {
        var view = _doc.Add(new View());
        var d = Measurer(view).Measure(_stud).Single();
        Assert.Same(_type, d.DimensionType);
        Assert.Same(view, d.View);
        Assert.Equal(8.5, d.Value.Value, 9);
        Assert.Contains(d.Id, view.ShownIds);
        Assert.Same(d, _doc.GetElement(d.Id));
    }

    [Fact]
    public void NoViewUsesActiveViewAndNullElementGivesNull()
    {
        var measurer = Measurer(null);
        Assert.Same(_uiDoc.ActiveView, measurer.Measure(_stud).Single().View);
        Assert.Null(measurer.Measure(null));
    }
}
