using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.FramingJoins;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;
using QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using QuareTor.Revit.FramingExtensions4D.Classes.Services.Search;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using Xunit;

public class FramingTests
{
    /// <summary>
    /// The inner filter's element answer is switched through Allow, and its reference answer is
    /// always true, so a false from the wrapper's AllowReference is the wrapper's own.
    /// </summary>
    private class StudFilter : ISelectionFilter
    {
        public bool Allow;
        public bool AllowElement(Element elem) => Allow;
        public bool AllowReference(Reference reference, XYZ position) => true;
    }

    [Fact]
    public void MarkParametersWithFramingLayerWritesFramingThenMarkValues()
    {
        var stud = new Element();
        foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
            stud.AddParameter(name);
        var mark = new MarkParametersWithFramingLayer { Framing = "W1", Mark = "S3", WoodGrade = "C24" };

        // Without the second argument, Apply writes Framing and Mark and sets Framing Layer to an
        // empty string, while the wood grade is left unwritten and still null.
        mark.Apply(stud);
        Assert.Equal("W1", stud.LookupParameter("Framing").AsString());
        Assert.Equal("", stud.LookupParameter("Framing Layer").AsString());
        Assert.Equal("S3", stud.LookupParameter("Mark").AsString());
        Assert.Null(stud.LookupParameter("FM Wood Grade").AsString());

        mark.Apply(stud, true);
        Assert.Equal("C24", stud.LookupParameter("FM Wood Grade").AsString());
        mark.Apply(new Element(), true); // an element without the parameters is left alone
    }

    [Fact]
    public void BraceGroupFilterAllowsOnlyStudsOfABracingGroupOfTheirWallFrame()
    {
        // Document.Add numbers elements from 1 in order and gives each a new UniqueId, which the
        // parameters below refer to.
        var doc = new Document();
        var wall = doc.Add(new Element());
        var floor = doc.Add(new Element());
        var stud = doc.Add(new Element());
        var other = doc.Add(new Element());
        var floorStud = doc.Add(new Element());
        // Serializes the frame with XmlSerializer and stores the text on the host's frame data
        // parameter, which is where this test puts each host's bracing groups.
        void Store(Element host, Frame frame)
        {
            var xml = new StringWriter();
            new XmlSerializer(typeof(Frame)).Serialize(xml, frame);
            host.AddParameter(ExtractFrameRelatedDataFromElement.FrameDataParameterName).Set(xml.ToString());
        }
        // Only the wall's frame carries CommonWallFrameInfo, and the floor's frame also has a
        // bracing group, holding floorStud.
        Store(wall, new Frame { CommonWallFrameInfo = new CommonWallFrameInfo(), BracingGroupSegments = { new BracingGroupSegment { BeamUids = { stud.UniqueId } } } });
        Store(floor, new Frame { BracingGroupSegments = { new BracingGroupSegment { BeamUids = { floorStud.UniqueId } } } });
        foreach (var (beam, host) in new[] { (stud, wall), (other, wall), (floorStud, floor) })
            beam.AddParameter(ExtractFrameRelatedDataFromElement.HostUidParameterName).Set(host.UniqueId);
        var studFilter = new StudFilter { Allow = true };
        var filter = new BraceGroupElementSelectionFilter(studFilter);

        // The stud sits in a bracing group of a wall frame. The other element shares the wall but
        // is in no group, floorStud is grouped under a frame without wall info, and the wall has
        // no host uid, so only the stud passes.
        Assert.True(filter.AllowElement(stud));
        Assert.False(filter.AllowElement(other));
        Assert.False(filter.AllowElement(floorStud));
        Assert.False(filter.AllowElement(wall));
        // References are refused even though the inner filter allows them, and once the inner
        // filter refuses, the grouped stud is refused too.
        Assert.False(filter.AllowReference(new Reference(stud), XYZ.Zero));
        studFilter.Allow = false;
        Assert.False(filter.AllowElement(stud));
    }

    [Fact]
    public void CustomJoinItemContainsItsStartMiddleAndEndInOrder()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, MidPoint = new XYZ(1, 0, 0), EndPoint = new XYZ(2, 0, 0) };

        // Only the three defining points match, so (3, 0, 0), on the same line but past the end,
        // does not.
        Assert.True(data.ContainsPoint(new XYZ(0, 0, 0)));
        Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
        Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(3, 0, 0)));
        // GetPoints is private, so it is reached through reflection, and it yields start, middle
        // and end in that order.
        var points = (System.Collections.Generic.IEnumerable<XYZ>)typeof(CustomJoinItemAnalyzedData)
            .GetMethod("GetPoints", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(data, null);
        Assert.Equal(new[] { data.StartPoint, data.MidPoint, data.EndPoint }, points);
    }

    [Fact]
    public void CustomItemSymbolTakesJoiningWidthOnlyForSideTurnedAutomaticDepthItems()
    {
        var doc = new Document();
        FamilySymbol Symbol(double depth)
        {
            var symbol = doc.Add(new FamilySymbol { FamilyName = "Stud" });
            symbol.AddParameter("Depth").Set(depth);
            return symbol;
        }
        // This creates three symbols of family Stud with Depth 0.5, 0.3 and 0.1, and the item's
        // own type definition asks for 0.1.
        FamilySymbol core = Symbol(0.5), joining = Symbol(0.3), own = Symbol(0.1);
        var item = new CustomJoinItemWithType
        {
            JoinItemDefinition = { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
            TypeDefinition = { FamilyName = "Stud", Depth = 0.1 }
        };
        var provider = new FamilySymbolAndDimensionDataProvider();

        // Turned with automatic depth, the item gets the symbol matching the second value, 0.3,
        // and the external-sources flag stays false; with 0 as the second value it falls back to
        // its own 0.1.
        Assert.Same(joining, provider.GetCustomItemSymbol(item, doc, 0.5, 0.3).Symbol);
        Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
        Assert.Same(own, provider.GetCustomItemSymbol(item, doc, 0.5, 0).Symbol);

        item.TypeDefinition.IsDepthDefinedByExternalSources = true;
        item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.AsDefined;
        // With depth from external sources and the AsDefined position, the provider gives the
        // symbol matching the first value, 0.5. Back on automatic depth the joining symbol wins
        // again, and the flag stays true.
        Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.5, 0.3).Symbol);
        item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining;
        Assert.Same(joining, provider.GetCustomItemSymbol(item, doc, 0.5, 0.3).Symbol);
        Assert.True(item.TypeDefinition.IsDepthDefinedByExternalSources);
    }

    [Fact]
    public void EndLengthenPlanesAndSettings()
    {
        // The second argument becomes the plane's origin and the first, (2, 0, 0), its normal,
        // normalized to (1, 0, 0).
        var end = new EndLengthen(new XYZ(2, 0, 0), new XYZ(1, 2, 3));
        Assert.True(end.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 2, 3)));
        Assert.True(end.Plane.Normal.IsAlmostEqualTo(XYZ.BasisX));
        Assert.Equal(EndLengthenType.AutoCalculatedFromProfile, end.LengthenType);

        // The result is a new object placed at Zero plus BasisX times 2, that is (2, 0, 0), and
        // marked as lengthened by other elements.
        var moved = EndLengthen.CreateOrSetToPoint(end, XYZ.Zero, XYZ.BasisX, 2);
        Assert.NotSame(end, moved);
        Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);

        // Settings stays null until the first SetSetting, and writing Gap twice replaces its
        // value, so Gap and Name make two items, with 2.5 stored between tags.
        Assert.Null(end.Settings);
        end.SetSetting("Gap", 1.5);
        end.SetSetting("Gap", 2.5);
        end.SetSetting("Name", "a");
        Assert.Equal(2, end.Settings.Items.Count);
        Assert.Contains(end.Settings.Items, x => x.Key == "Gap" && x.Value.Contains(">2.5<"));
    }

    [Fact]
    public void BlockItemEventsDeliverThePublishedConnection()
    {
        // The two events are separate instances, each with its own subscribers, so publishing on
        // one never reaches a handler of the other.
        var top = new TopCoverBlockItemsAddedOrRemovedEvent();
        var bottom = new BottomPadBlockItemsAddedOrRemovedEvent();
        CustomConnectionBase received = null;
        Action<CustomConnectionBase> handler = c => received = c;
        var connection = new CustomConnectionBase();

        top.Subscribe(handler);
        bottom.Publish(connection);
        Assert.Null(received);
        top.Publish(connection);
        Assert.Same(connection, received);
        received = null;
        top.Unsubscribe(handler);
        top.Publish(connection);
        Assert.Null(received);
        bottom.Subscribe(handler);
        bottom.Publish(connection);
        Assert.Same(connection, received);
    }

    /// <summary>
    /// Builds a segment in the XZ plane, with Y at 0, from (x0, z0) to (x1, z1).
    /// </summary>
    private static ProfileSegment Segment(double x0, double z0, double x1, double z1) =>
        new ProfileSegment(Line.CreateBound(new XYZ(x0, 0, z0), new XYZ(x1, 0, z1)));

    [Fact]
    public void LeftRightSetterFactoryRuleAndPerpendicularJointMarks()
    {
        XYZ up = XYZ.BasisZ;
        // The last three arguments decide the type: true, false, true and all false give the empty
        // setter, while false, false, true and true, true, false give the standard one.
        Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, true, false, true));
        Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, false, false, false));
        Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, false, false, true));
        Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, true, true, false));

        // The rising segment runs up the Z axis, falling runs down it and sloped climbs at 45
        // degrees, while a to d are identical horizontal segments at height 1 that receive the
        // marks.
        ProfileSegment rising = Segment(0, 0, 0, 1), falling = Segment(0, 1, 0, 0), sloped = Segment(0, 0, 1, 1);
        var top = new StandartLeftRightSetter(false, false, up);
        ProfileSegment a = Segment(0, 1, 2, 1), b = Segment(0, 1, 2, 1), c = Segment(0, 1, 2, 1), d = Segment(0, 1, 2, 1);
        // CurrentIsPerpendicularSetNext marks its second argument, where a rising current gives
        // end left and a sloped one a T start. NextIsPerpendicularSetCurrent marks its first,
        // where a falling next gives end right and a rising one a T end.
        top.CurrentIsPerpendicularSetNext(rising, a);
        top.CurrentIsPerpendicularSetNext(sloped, b);
        top.NextIsPerpendicularSetCurrent(c, falling);
        top.NextIsPerpendicularSetCurrent(d, rising);
        Assert.True(a.IsEndLeft && !a.IsTConnectionStart);
        Assert.True(b.IsTConnectionStart && !b.IsEndLeft);
        Assert.True(c.IsEndRight && !c.IsTConnectionEnd);
        Assert.True(d.IsTConnectionEnd && !d.IsEndRight);

        ProfileSegment e = Segment(0, 0, 2, 0), f = Segment(0, 0, 2, 0);
        // With the first flag set a falling current gives end left. With the second flag and up
        // (1, 0, 1), the sloped segment, running along that same direction, gives end left instead
        // of a T start.
        new StandartLeftRightSetter(true, false, up).CurrentIsPerpendicularSetNext(falling, e);
        new StandartLeftRightSetter(false, true, new XYZ(1, 0, 1)).CurrentIsPerpendicularSetNext(sloped, f);
        Assert.True(e.IsEndLeft);
        Assert.True(f.IsEndLeft);

        ProfileSegment g = Segment(0, 1, 2, 1);
        // The empty setter marks nothing in either direction.
        new EmptyLeftRightSetter().CurrentIsPerpendicularSetNext(rising, g);
        new EmptyLeftRightSetter().NextIsPerpendicularSetCurrent(g, falling);
        Assert.False(g.IsEndLeft || g.IsEndRight || g.IsTConnectionStart || g.IsTConnectionEnd);
    }
}
