/*
 * Checks the tab view models of the part and smart-detail configuration trees: the add/remove tab
 * builder, the fixed tag, caption and image of each concrete tab, and the command wiring of the
 * point face tabs. Image values are pack URIs made of a shared folder prefix, a relative path and
 * a _2D.png suffix, and the side-faces image also carries a language suffix once a desired
 * language is set. Add and remove commands hand the tab to weak actions, and whether add can run
 * follows a weak func.
 */
using QuareTor.CommonControls.UI.TreeConfiguration.Classes;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using QuareTor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;
using QuareTor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using QuareTor.Utilities.AppDomainUtils;
using QuareTor.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace QuareTor.Tests
{
    /// <summary>
    /// The ProcessState collection keeps these tests from running in parallel with the other
    /// classes in that collection, since one of them changes the desired language.
    /// </summary>
    [Collection("ProcessState")]
    public class TabsTests
    {
        private const string Images = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\";

        [Fact]
        public void Builder_BuildsANewTabPerCallAndAddRemoveReachTheActions()
        {
            TreeViewTabProviderWithAddRemove added = null, removed = null;
            var data = new object();
            // No image is set in the chain, yet the built tab carries the siding nailing image,
            // which the expected tuple below pins down along with a hidden outer image and a null
            // group box caption.
            var builder = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("NailingTab")
                .SetDisplayName("Nailing 2")
                .SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t));

            var first = builder.Build();
            var second = builder.Build();
            Assert.NotSame(first, second);
            Assert.Equal(("NailingTab", "Nailing 2", Images + "CNC\\SidingNailing_Tab_2D.png", false, null),
                (second.TAG, second.DisplayName, second.TabInnerImage, second.TabOutterImageVisible, second.GroupBoxDisplayName));
            Assert.Same(data, second.Data);

            // Each command hands its own tab to the action, so the callback sees which tab was
            // used: first for add, second for remove.
            first.AddTabCommand.Execute(null);
            second.RemoveTabCommand.Execute(null);
            Assert.Same(first, added);
            Assert.Same(second, removed);

            // Setting the image to null clears it, and a builder with nothing set builds a tab
            // with a null tag.
            Assert.Null(builder.SetTabInnerImage(null).Build().TabInnerImage);
            Assert.Null(AddRemoveConfigurationTabBuilder.InitNew().Build().TAG);
        }

        [Fact]
        public void Tabs_TagCaptionAndImages()
        {
            // Each row gives a tab, its expected tag, caption and image path without the shared
            // prefix and _2D.png suffix; several connection tabs share one tag and differ only by
            // caption and image.
            var cases = new (TreeViewTabProviderBase Tab, string Tag, string Caption, string Image)[]
            {
                (new CncNailingTab(), "CncNailingTab", "Sheathing CNC Nailing", "CNC\\CNC_Nailing_Tab1"),
                (new ElementNamingConfigTab(), "ElementIdNameConfigTab", "Element Identification", "CNC\\CNC_Mark_Tab"),
                (new NailersMarkingConfigTabProvider(), "NailersMarkingConfigTab", "Position Marking", "CNC\\NailersMarking_Tab"),
                (new FreeEndEndTabProvider(), "PartEndConnectionSettingsTab", "Free End Connection Sheathing", "EndConnection\\Free-End-Outer\\EndConnectionTree_Tab4"),
                (new FreeStartEndOuter(), "PartEndConnectionSettingsTab", "Start/End Connection Outer Sheathing", "EndConnection\\Start-End-Connection-Outer\\EndConnectionTree_Tab2"),
                (new LOutterCornerInnerTabProvider(), "PartConnectionSettingsWithSecondaryTab", "Outer Corner Inner Sheathing", "L\\Outer-Corner-Inner-Sheating\\LConnectionTree_Tab1"),
                (new VInnerCornerOuterTab(), "PartConnectionSettingsWithSecondaryTab", "Inner Corner Outer Sheathing", "V\\Inner-Corner-Outer-Sheating\\LConnectionTree_Tab4"),
                (new ConnectionTabProvider(), "PartConnectionSettingsWithSecondaryTab", "T Connection Inner Sheathing", "T\\TConnectionTree_Tab1"),
                (new SheatingMarkOuterTabProvider(), "SheatingMarkTab", "Outer Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab2"),
                (new DivisionProfileInnerTabProvider(), "DivisionProfileTab", "Inner Sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1"),
                (new SheatingDimensionsTabProvider(), "SheathingDimensionsTree_Tab1", "Sheathing Dimensions", "SheatingDimensions\\SheathingDimensionsTree_Tab1"),
                (new TreeWindowTab("Caption", "Tag"), "Tag", "Caption", null),
            };
            foreach (var c in cases)
            {
                Assert.Equal(c.Tag, c.Tab.TAG);
                Assert.Equal(c.Caption, c.Tab.DisplayName);
                // TreeWindowTab is not an add/remove provider, so the cast yields null and its row
                // expects null.
                Assert.Equal(c.Image == null ? null : Images + c.Image + "_2D.png", (c.Tab as TreeViewTabProviderWithAddRemove)?.TabInnerImage);
            }
            Assert.Equal("Sheathing CNC Nailing", new CncNailingTab().GroupBoxDisplayName);

            // Arguments come in code and default pairs, first for the caption, then for the group
            // box; an unknown code falls back to its default and a known code such as
            // globalCaptionAll is translated, here to All.
            var interior = new InteriorSheatingNailingTab("noSuchCode", "Inner Nailing", "globalCaptionAll", "unused");
            Assert.Equal(("InteriorSheatingNailingTab", "Inner Nailing", "All"), (interior.TAG, interior.DisplayName, interior.GroupBoxDisplayName));
            var nesting = new SheathingNestingConfigTab("globalCaptionInnerSheating", "x", "noSuchCode", "Nesting");
            Assert.Equal(("SheathingNestingTab", "Inner Sheathing", "Nesting"), (nesting.TAG, nesting.DisplayName, nesting.GroupBoxDisplayName));
        }

        [Fact]
        public void PointFacesTabs_LocalizedImageAndWeakCallbacks()
        {
            const string details = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\";
            TreeViewTabProviderWithAddRemove added = null;
            var canAdd = false;
            // The first func decides whether add can run and is read again on every CanExecute
            // call, as the switch of canAdd shows.
            var tab = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t), null,
                new WeakFunc<bool>(() => canAdd), new WeakFunc<bool>(() => true));
            Assert.Equal("PointEndFacesTab", tab.TAG);
            Assert.Equal(details + "PointEndFacesTree_Tab1_2D_X.png", tab.TabInnerImage);
            Assert.False(tab.AddTabCommand.CanExecute(null));
            canAdd = true;
            Assert.True(tab.AddTabCommand.CanExecute(null));
            tab.AddTabCommand.Execute(null);
            Assert.Same(tab, added);

            // Within the scope the desired language is changed, and the side-faces image then ends
            // in _2D_X followed by the language suffix.
            using (new ProcessStateScope())
            {
                ConfigAppDomain.SetDesiredLanguage("de");
                Assert.Equal(details + "PointSideFacesTree_Tab1_2D_X_de.png", new PointSideFacesTab(null, null, null, null).TabInnerImage);
            }
        }
    }
}
