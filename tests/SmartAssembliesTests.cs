/*
 * Exercises several assembly helpers against in-memory documents: a setter that applies a detail
 * line style by exact name, a provider that saves and reloads rebar image options in a folder
 * chosen from two app-domain values, a pairing of a line with a reference, a view-based element
 * filter, and the grouping of assembly view types into front/back, left/right and top/bottom. Each
 * test builds its own objects; only the app-domain values are shared with the process, and they
 * are put back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using QuareTor.Revit.FramingExtensions4D.Classes.WorkShop;
using QuareTor.Revit.SmartAssemblies.TMP;
using QuareTor.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments;
using QuareTor.Revit.SmartAssemblies.TMP.Rebars;
using QuareTor.Revit.SmartAssemblies.TMP.Rebars.Options;
using QuareTor.Revit.SmartAssemblies.TMP.ToExtensions;
using QuareTor.Utilities.AppDomainUtils;
using QuareTor.WorkshopDrawings.Image;
using Xunit;

public class SmartAssembliesTests
{
    [Fact]
    public void DetailLineStyleIsSetOnlyForAnExactlyNamedLineStyleTheCurveAccepts()
    {
        var doc = new Document();
        var lines = new Category { Id = new ElementId((int)BuiltInCategory.OST_Lines), Name = "Lines" };
        var walls = new Category { Id = new ElementId(-2000011), Name = "Walls" };
        GraphicsStyle Style(string name, Category parent) =>
            doc.Add(new GraphicsStyle { Name = name, GraphicsStyleCategory = new Category { Name = name, Parent = parent } });
        // Dash and Hidden are styles under the lines category and Thin sits under the other
        // category; of these the curve accepts only Dash and Thin.
        GraphicsStyle dash = Style("Dash", lines), hidden = Style("Hidden", lines), thin = Style("Thin", walls);
        var curve = doc.Add(new DetailCurve());
        curve.AcceptedLineStyleIds.AddRange(new[] { dash.Id, thin.Id });
        var setter = new DetailLineStyleSetter(doc);

        // Each name fails one condition: dash has the wrong case, Hidden is not accepted by the
        // curve, Thin is not a line style and Missing does not exist, so no style may be set.
        foreach (var name in new[] { "dash", "Hidden", "Thin", "Missing" })
            setter.SetDetailLineStyleIfNeeded(curve, name);
        Assert.Null(curve.LineStyle);
        setter.SetDetailLineStyleIfNeeded(curve, "Dash");
        Assert.Same(dash, curve.LineStyle);
        // A null curve must be ignored without throwing.
        setter.SetDetailLineStyleIfNeeded(null, "Dash");
    }

    [Fact]
    public void RebarImageOptionsRoundTripInTheToolFolderOrItsAssembliesFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        string[] keys = { "ApplicationData_ProductE52", "ApplicationData_SubProductE52" };
        // The current values are saved so that finally can restore them for later tests.
        var saved = Array.ConvertAll(keys, k => AppDomain.CurrentDomain.GetData(k) as string);
        try
        {
            ConfigAppDomain.SetValue(keys[0], root);
            // The sub-product picks the folder: revit writes under root\revit, CLT under
            // root\CLT\Assemblies.
            foreach (var (subProduct, folder) in new[] { ("revit", "revit"), ("CLT", Path.Combine("CLT", "Assemblies")) })
            {
                ConfigAppDomain.SetValue(keys[1], subProduct);
                Directory.CreateDirectory(Path.Combine(root, folder));
                var provider = new RebarImageOptionsProvider();
                // Get must return options even before any file has been written.
                Assert.NotNull(provider.Get());

                provider.Persist(new ImageGeneratorOptions());
                Assert.True(File.Exists(Path.Combine(root, folder, "RebarImageConfiguration.xml")));
                // A new provider reads the options back from the file just persisted.
                Assert.NotNull(new RebarImageOptionsProvider().Get());
            }
        }
        finally
        {
            for (int i = 0; i < keys.Length; i++)
                ConfigAppDomain.SetValue(keys[i], saved[i]);
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void LineAndReferenceKeepsItsOwnCopyOfTheLine()
    {
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 3));
        var reference = new Reference(new Element());
        var pair = new LineAndReference(line, reference);

        Assert.NotSame(line, pair.L);
        Assert.True(pair.L.GetEndPoint(0).IsAlmostEqualTo(XYZ.Zero) && pair.L.GetEndPoint(1).IsAlmostEqualTo(new XYZ(1, 2, 3)));
        Assert.Same(reference, pair.R);
        Assert.Null(new LineAndReference(null, reference).L);
    }

    [Fact]
    public void ViewBoxFilterAllowsWhatTheViewShowsAndNull()
    {
        var doc = new Document();
        var view = doc.Add(new View());
        // The view lists the element type too, yet the filter must reject it; a null element is
        // let through.
        Element shown = doc.Add(new Element()), notShown = doc.Add(new Element()), type = doc.Add(new ElementType());
        view.ShownIds.AddRange(new[] { shown.Id, type.Id });
        var filter = new ViewBoxFilter(view);

        Assert.True(filter.Allow(shown));
        Assert.False(filter.Allow(notShown));
        Assert.False(filter.Allow(type));
        Assert.True(filter.Allow(null));
    }

    [Fact]
    public void AssemblyViewTypesGroupIntoTheirPairs()
    {
        // Section A groups with front/back, section B with left/right and the detail plan with
        // top/bottom; 3D, parts lists and INVALID all map to INVALID.
        var expected = new Dictionary<RevitAssemblyViewType, ViewTypeAbstarct>
        {
            [RevitAssemblyViewType.Elevation_Front] = ViewTypeAbstarct.FrontBack,
            [RevitAssemblyViewType.Elevation_Back] = ViewTypeAbstarct.FrontBack,
            [RevitAssemblyViewType.Detail_Section_A] = ViewTypeAbstarct.FrontBack,
            [RevitAssemblyViewType.Elevation_Left] = ViewTypeAbstarct.LeftRight,
            [RevitAssemblyViewType.Elevation_Right] = ViewTypeAbstarct.LeftRight,
            [RevitAssemblyViewType.Detail_Section_B] = ViewTypeAbstarct.LeftRight,
            [RevitAssemblyViewType.Plan_Top] = ViewTypeAbstarct.TopBottom,
            [RevitAssemblyViewType.Plan_Bottom] = ViewTypeAbstarct.TopBottom,
            [RevitAssemblyViewType.Plan_Detail] = ViewTypeAbstarct.TopBottom,
            [RevitAssemblyViewType.Orthographic_3D] = ViewTypeAbstarct.INVALID,
            [RevitAssemblyViewType.Parts_List] = ViewTypeAbstarct.INVALID,
            [RevitAssemblyViewType.INVALID] = ViewTypeAbstarct.INVALID,
        };
        foreach (var pair in expected)
            Assert.Equal(pair.Value, ViewTypeAbstarctUtilities.GetViewPosition(pair.Key));
    }
}
