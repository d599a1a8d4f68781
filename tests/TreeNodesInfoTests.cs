/*
 * Checks the view model that describes each node of the framing configuration tree: its caption,
 * tree image, preview image key and visibility for each host, material and configuration kind. The
 * results depend on process-wide settings for the frame host, the concrete tool and open-all-tree,
 * so every test runs its body through WithState, which sets them and restores the old values in
 * finally even when an assertion fails. Static builders make the log, siding, vertical siding,
 * batten and nailer variants. SetTo copies node data into tab rows or into another view model, and
 * SetTabNames names rows by stud type with Roman suffixes.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB.Structure;
using QuareTor.Revit.FramingExtensions4D;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Forms;
using QuareTor.Revit.FramingExtensions4D.Forms.RP;
using QuareTor.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace QuareTor.Tests
{
    /// <summary>
    /// Sets the process-wide host, tool and tree settings; each test restores them.
    /// </summary>
    [Collection("ProcessState")]
    public class TreeNodesInfoTests
    {
        /// <summary>
        /// Prefix of every tree image URI; expected images append a relative path, with
        /// host-specific images under folders such as FloorFrame and RoofFrame.
        /// </summary>
        private const string Tree = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        private static void WithState(FrameHostType host, bool concrete, bool openAll, Action test)
        {
            var (oldHost, oldConcrete, oldOpenAll) = (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE);
            try
            {
                (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE) = (host, concrete, openAll);
                test();
            }
            finally
            {
                (GLOBAL_STATE.FrameHost, GLOBAL_STATE.ConcreteTool, GLOBAL_SETTINGS.OPEN_ALL_TREE) = (oldHost, oldConcrete, oldOpenAll);
            }
        }

        [Fact]
        public void HostTrees_CaptionsImagesVisibilityAndPreviewKeys()
        {
            WithState(FrameHostType.WallFrame, false, false, () =>
            {
                // A wall host with no material gives wall captions, Bridging as the second
                // nogging's preview key and the plain Noging.png image for the first nogging; door
                // framing and L connections stay visible.
                var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
                Assert.Equal(("Wall Framing", "F Connection", "Bridging"), (wall.WallFraming.DisplayName, wall.FConnection.DisplayName, wall.Nogging2.PreviewResourceImage));
                Assert.Equal(Tree + "Noging.png", wall.Nogging.ResourceImage);
                Assert.True(wall.DoorFraming.IsVisible && wall.LConnection.IsVisible);

                // With steel on a wall host both nogging nodes switch to the bridging image, while
                // on a floor host the steel images come from the FloorFrame folder.
                var steel = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
                Assert.Equal((Tree + "Bridging.png", "Bridging", Tree + "Bridging.png"), (steel.Nogging.ResourceImage, steel.Nogging.PreviewResourceImage, steel.Nogging2.ResourceImage));
                var steelFloor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
                Assert.Equal(Tree + "FloorFrame\\Noging.png", steelFloor.Nogging.ResourceImage);
                Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", steelFloor.Nogging2.ResourceImage);
            });
            WithState(FrameHostType.FloorFrame, false, false, () =>
            {
                // A floor host renames nodes for joists and hides door framing and the L, T and V
                // connections, while window framing and the ridge stay visible.
                var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
                Assert.Equal((FrameHostType.FloorFrame, Config.ConfigurationType.Wood), (floor.Ft, floor.Ct));
                Assert.Equal(("Floor Framing", "Ridge Joist", "Details on Joist"), (floor.WallFraming.DisplayName, floor.Ridge.DisplayName, floor.DetailsOnStud.DisplayName));
                Assert.Equal(("FloorOpeningFrame", "FloorWallFrame", "Bracing", "Bridging"),
                    (floor.WallFraming.PreviewResourceImage, floor.CommonSettings.PreviewResourceImage, floor.Brace.PreviewResourceImage, floor.Nogging2.PreviewResourceImage));
                Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible || floor.TConnection.IsVisible || floor.VConnection.IsVisible);
                Assert.True(floor.WindowFraming.IsVisible && floor.Ridge.IsVisible);
            });
            WithState(FrameHostType.RoofFrame, false, false, () =>
            {
                // A roof host calls the framing node Rafters and Plates and takes nogging and
                // bracing images from the RoofFrame folder.
                var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
                Assert.Equal(("Rafters and Plates", "RoofDoorFraming", Tree + "RoofFrame\\Noging.png"),
                    (roof.WallFraming.DisplayName, roof.DoorFraming.PreviewResourceImage, roof.Nogging.ResourceImage));
                Assert.Equal(Tree + "RoofFrame\\Bracing.png", roof.Brace.ResourceImage);
            });
        }

        [Fact]
        public void Builders_LogSidingVerticalSidingBattenAndNailer()
        {
            WithState(FrameHostType.WallFrame, false, false, () =>
            {
                // The log tree uses Wood Log as the nogging caption and a log-prefixed bottom
                // plate preview key, and it hides bracing, ridge and cut openings.
                var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
                Assert.Equal((Config.ConfigurationType.WoodLog, FrameHostType.WallFrame, "Wood Log", "LogWallFraming_Bottom_Plate_Cut"),
                    (log.Ct, log.Ft, log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage));
                Assert.False(log.Brace.IsVisible || log.Ridge.IsVisible || log.CutOpenings.IsVisible);
                Assert.Equal(Tree + "Noging.png", log.Nogging2.ResourceImage);

                // On a wall host the siding tree labels the noggings as horizontal and vertical
                // siding and keeps bracing, ridge and cut openings visible, since the concrete
                // tool is off here.
                var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
                Assert.Equal((Config.ConfigurationType.Siding, "Horizontal Siding", "Vertical Siding", "NoggingNotAlternating"),
                    (siding.Ct, siding.Nogging.DisplayName, siding.VerticalNogging.DisplayName, siding.Nogging2.PreviewResourceImage));
                Assert.True(siding.Brace.IsVisible && siding.Ridge.IsVisible && siding.CutOpenings.IsVisible);

                // On a roof host the same builder gives a flooring tree: the second nogging is
                // Flooring, the first Transverse Flooring, common settings use the Roof_Flooring
                // image, and door framing and L connections are hidden.
                var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
                Assert.Equal(("Flooring", "Transverse Flooring", "FlooringWallFrame", Tree + "Roof_Flooring\\Common_Settings.png", Tree + "RoofFrame\\AddVer.png"),
                    (flooring.Nogging2.DisplayName, flooring.Nogging.DisplayName, flooring.CommonSettings.PreviewResourceImage, flooring.CommonSettings.ResourceImage, flooring.VerAdditionalElements.ResourceImage));
                Assert.False(flooring.DoorFraming.IsVisible || flooring.LConnection.IsVisible);

                // The vertical siding tree uses VerticalSiding-prefixed preview keys and images.
                var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
                Assert.Equal((Config.ConfigurationType.VerticalSiding, "VerticalSidingWallFrame", Tree + "VerticalSiding\\VerticalNoging.png"),
                    (vertical.Ct, vertical.CommonSettings.PreviewResourceImage, vertical.VerticalNogging.ResourceImage));

                // On walls the batten tree calls the noggings horizontal nailers; on a floor host
                // the first becomes Batten, the second is hidden and the vertical nogging reuses
                // the floor continuous nogging image.
                var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
                Assert.Equal((Config.ConfigurationType.Batting, "Horizontal Nailer", "Horizontal Nailer 2", "Vertical Nogging", Tree + "HorizontalNailer\\Noging.png"),
                    (batten.Ct, batten.Nogging.DisplayName, batten.Nogging2.DisplayName, batten.VerticalNogging.DisplayName, batten.Nogging.ResourceImage));
                var floorBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
                Assert.Equal(("Batten", "BattenFreeEnd", "BattenWallFrame", Tree + "FloorFrame\\ContinuousNoging.png"),
                    (floorBatten.Nogging.DisplayName, floorBatten.LConnection.PreviewResourceImage, floorBatten.CommonSettings.PreviewResourceImage, floorBatten.VerticalNogging.ResourceImage));
                Assert.False(floorBatten.Nogging2.IsVisible);

                // Even for a roof host the nailer tree is expected to use the wall-frame preview
                // key, with T connections and noggings shown and bracing hidden.
                var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.RoofFrame, Config.ConfigurationType.Batting);
                Assert.Equal((Config.ConfigurationType.Batting, FrameHostType.WallFrame, "NailerWallFrame"), (nailer.Ct, nailer.Ft, nailer.CommonSettings.PreviewResourceImage));
                Assert.True(nailer.TConnection.IsVisible && nailer.Nogging.IsVisible);
                Assert.False(nailer.Brace.IsVisible);
            });
        }

        [Fact]
        public void ConcreteTool_HidesRidgeBraceAndNoggingUnlessOpenAllTree()
        {
            // With the concrete tool on and open-all-tree off, the siding tree hides ridge,
            // bracing and nogging and the nailer tree hides nogging; turning open-all-tree on
            // shows them again.
            WithState(FrameHostType.WallFrame, true, false, () =>
            {
                var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
                Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible || siding.Nogging.IsVisible);
                Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Wood).Nogging.IsVisible);
            });
            WithState(FrameHostType.WallFrame, true, true, () =>
            {
                var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
                Assert.True(siding.Ridge.IsVisible && siding.Brace.IsVisible && siding.Nogging.IsVisible);
            });
        }

        [Fact]
        public void SetTo_TabsByTagAndTreesShareNodes()
        {
            // The overload taking the tab collection is non-public, so it is found by reflection
            // with that exact parameter type, which keeps it apart from the public overload taking
            // a view model.
            var setTo = typeof(TreeNodesInfoVM).GetMethod("SetTo", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(ObservableCollectionEx<NameIRuleParameterProviderExtended>) }, null);
            WithState(FrameHostType.FloorFrame, false, false, () =>
            {
                var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
                var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>();
                // Tags choose the node to copy from: Bridging reads the first nogging and
                // VerHoleElements gets Service Holes Along Joists, while the unknown tag and the
                // repeated DoorFraming keep old.
                foreach (var tag in new[] { "DoorFraming", "Bridging", "VerHoleElements", "Unknown", "DoorFraming" })
                    tabs.Add(new NameIRuleParameterProviderExtended { TAG = tag, Name = "old" });

                setTo.Invoke(floor, new object[] { tabs });
                // The row takes the node's caption, floor image and visibility, so the hidden door
                // framing node makes the row invisible.
                Assert.Equal(("Door Framing", Tree + "FloorFrame\\Door_Framing.png", false), (tabs[0].Name, tabs[0].ImageResourceName, tabs[0].IsVisible));
                Assert.Equal((floor.Nogging.DisplayName, floor.Nogging.ResourceImage), (tabs[1].Name, tabs[1].ImageResourceName));
                Assert.Equal("Service Holes Along Joists", tabs[2].Name);
                Assert.Equal(("old", "old"), (tabs[3].Name, tabs[4].Name));

                // With open-all-tree on, a second pass leaves a visible row visible even though
                // the door node is hidden.
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                tabs[0].IsVisible = true;
                setTo.Invoke(floor, new object[] { tabs });
                Assert.True(tabs[0].IsVisible);

                // The public overload shares the node objects with the target instead of copying
                // them, and a null target is ignored without throwing.
                var target = new TreeNodesInfoVM();
                floor.SetTo(target);
                floor.SetTo((TreeNodesInfoVM)null);
                Assert.Equal((FrameHostType.FloorFrame, Config.ConfigurationType.Wood), (target.Ft, target.Ct));
                Assert.Same(floor.DetailsOnStud, target.DetailsOnStud);
                Assert.Same(floor.CommonSettings, target.CommonSettings);
            });
        }

        [Fact]
        public void GetPreviewImage_ConfigurationPrefixAndPart()
        {
            WithState(FrameHostType.WallFrame, false, false, () =>
            {
                // For wood walls, header and sill studs get a WindowFraming_ key even when door
                // framing is asked for, other opening studs fall back to the node's own preview
                // key, and a bottom stud puts WallFraming_ before the given part name.
                var wall = new TreeNodesInfoVM(FrameHostType.WallFrame) { Ct = Config.ConfigurationType.Wood };
                Assert.Equal("WindowFraming_Header", wall.GetPreviewImage("WindowFraming", StudType.TopSupportHeaderStud));
                Assert.Equal("WindowFraming_Sill", wall.GetPreviewImage("DoorFraming", StudType.SillStud));
                Assert.Equal(wall.WindowFraming.PreviewResourceImage, wall.GetPreviewImage("OpeningFraming", StudType.VerticalStud));
                Assert.Equal(wall.DoorFraming.PreviewResourceImage, wall.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
                Assert.Equal("WallFraming_Bottom_Plate__Not_Cut", wall.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
                Assert.Equal("OpeningFrame", wall.GetPreviewImage("WallFraming", StudType.WallEndFEnd));

                // Other trees add their own prefix: Batten before DoorFraming, Log for the siding
                // wall tree, VerticalSiding for vertical siding and Floor for the floor tree; for
                // both siding trees the plate name comes from the stud type, not the given name.
                Assert.Equal("BattenDoorFraming_King_Studs", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));
                Assert.Equal("LogWallFraming_Bottom_Plate", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Any", StudType.BottomStud));
                Assert.Equal("VerticalSidingWallFraming_Top_Plate", TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage("x", StudType.TopStud));
                Assert.Equal("FloorNogging", TreeNodesInfoVM.GetFloorInfo().GetPreviewImage("Nogging", StudType.NoggingStud));
            });
        }

        [Fact]
        public void SetTabNames_StudNamesWithRomanSuffixesAndSkippedTags()
        {
            NoggingInfoVM Row(int index) => new NoggingInfoVM { TAG = "Row", GroupName = "Group", StudsType = StudType.NoggingStud, Index = index };
            // These rows live inside a double-tab provider's parameter values and must be renamed
            // too; the null row is skipped.
            var nested = new ObservableCollectionEx<IRuleParameterExtendedProvider>
            {
                Row(3), null, new NoggingInfoVM { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.HeaderStud }
            };
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", DisplayName = "Own", StudsType = StudType.SillStud };
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = nested });
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = 5 });
            // Nogging stud rows take the stud name plus the Roman numeral of index plus one, with
            // none for index 0, so 1 gives II and 8 gives IX; a row with no stud type takes its
            // group name, and CustomDisplayName and CustomHeaderSill rows keep their own captions.
            var rules = new ObservableCollectionEx<IRuleParameterExtendedProvider>
            {
                Row(0), Row(1), new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 8 },
                new NoggingInfoVM { GroupName = "Group", StudsType = StudType.INVALID, Index = 1 },
                new NoggingInfoVM { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.KingStud },
                doubleTab
            };
            // Rows under the DetailsOnStud tab are left alone, so this one keeps its caption; the
            // null tab at the head of the list is skipped as well.
            var skipped = new NoggingInfoVM { GroupName = "Group", StudsType = StudType.KingStud, DisplayName = "Kept" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                null,
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = rules },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { skipped } }
            };

            // SetTabNames walks each tab's rule providers and the collections nested in their
            // parameters, renaming rows in place.
            new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "Nogging", "Nogging II", "Nogging IX", "Group II", "Mine", "Own" }, rules.Select(r => r.DisplayName));
            Assert.Equal(new[] { "Nogging IV", null, "Mine" }, nested.Select(r => r?.DisplayName));
            Assert.Equal("Kept", skipped.DisplayName);
        }
    }
}
