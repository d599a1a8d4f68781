/*
 * Each fact builds one configuration or view-model object, changes its settings and checks the
 * values derived from them, the change notifications raised and the copies made. The facts share
 * no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using QuareTor.Common;
using QuareTor.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using QuareTor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using QuareTor.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using QuareTor.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;
using Xunit;

namespace QuareTor.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void FrameConfiguration_DisplayNameNoneMaterialAndThickness()
        {
            // The last argument is a material given as an int, and it wins over the configuration
            // type: Wood is passed but Steel comes back, while the parameterless constructor falls
            // back to Wood.
            var config = new FrameConfigurationBase("Wall 1", "g1", Config.ConfigurationType.Wood, (int)StructuralMaterialType.Steel);
            Assert.Equal("Wall 1", config.DisplayName);
            Assert.Equal(StructuralMaterialType.Steel, config.StrMaterialType);
            Assert.Equal(StructuralMaterialType.Wood, new FrameConfigurationBase().StrMaterialType);

            // GetNone returns a sentinel whose guid is the string -1 and whose material is
            // Undefined, and its DisplayName is its name.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("None", "-1", Config.ConfigurationType.NONE, StructuralMaterialType.Undefined),
                (none.Name, none.Guid, none.Ct, none.StrMaterialType));
            Assert.Equal("None", none.DisplayName);

            Assert.Equal(-1, new FrameConfigurationBaseSmartWalls().ThicknessApi);
        }

        [Fact]
        public void DimensionSideItem_CaptionByPositionAndCreateDimensionsNotifies()
        {
            var item = new DimensionSideAndJoinBetweenItem();
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.Equal("Front Elements in View", item.Name);
            item.Position = DimensionElementsInViewPosition.Back;
            Assert.Equal("Back Elements in View", item.Name);
            item.Position = DimensionElementsInViewPosition.Sides;
            Assert.Equal("Side Elements in View", item.Name);
            // Seven is no named position, so the caption falls back to the enum's number, and none
            // of the position changes raised PropertyChanged, not even for Name.
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);
            Assert.Empty(changed);

            // Only CreateDimensions notifies, once, with its own name, while
            // JoinDimensionsBetweenPositions changes silently.
            item.CreateDimensions = true;
            item.JoinDimensionsBetweenPositions = true;
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void TypeInfo_IsEqualMatchesNameFamilyAndIdOnly()
        {
            // The common info carries Width 5 and Depth 6 against the numbers 1 and 2 here, yet
            // still matches, so neither size is compared, only name, family and uid.
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
            var common = new CommonTypeInfoBase { TypeName = "Type", TypeFamilyName = "Family", TypeUID = "uid", Width = 5, Depth = 6 };
            var serialized = new SerializedType { TypeName = "Type", TypeFamilyName = "Family", TypeUID = "uid" };

            Assert.True(info.IsEqaulTo(common));
            Assert.True(info.IsEqaulTo(serialized));
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(info.IsEqaulTo((SerializedType)null));
            common.TypeUID = "other";
            Assert.False(info.IsEqaulTo(common));
            // The family comparison is case-sensitive, so family no longer matches Family, and a
            // null of either type gives false.
            serialized.TypeFamilyName = "family";
            Assert.False(info.IsEqaulTo(serialized));
        }

        [Fact]
        public void RenamePrompt_OkOnlyForChangedUnreservedValidName()
        {
            var vm = new GetValueViewModel("Config");
            var requeried = 0;
            bool? closed = null;
            // Each assignment to Value raises CanExecuteChanged once: one after Other, then four
            // more make 5, so SetReservedValues itself raises none.
            vm.OkCommand.CanExecuteChanged += (s, e) => requeried++;
            vm.Close += result => closed = result;

            // OK is disabled at first and again when the value is set back to the name passed in.
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = "Other";
            Assert.True(vm.OkCommand.CanExecute(null));
            Assert.Equal(1, requeried);

            vm.SetReservedValues(new[] { "Other", "Default" });
            Assert.False(vm.OkCommand.CanExecute(null));
            // Reserved names are matched case-sensitively, so other passes while Other is
            // reserved, whereas a slash or a blank value is refused.
            vm.Value = "other";
            Assert.True(vm.OkCommand.CanExecute(null));
            vm.Value = "a/b";
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = " ";
            Assert.False(vm.OkCommand.CanExecute(null));
            vm.Value = "Config";
            Assert.False(vm.OkCommand.CanExecute(null));
            Assert.Equal(5, requeried);

            // Execute is called while CanExecute is false and still closes the prompt with true.
            vm.OkCommand.Execute(null);
            Assert.True(closed);
        }

        [Fact]
        public void StraightBarSettings_FollowDirectionsAndOutsideOption()
        {
            var settings = new RebarsStraightBarDimensioningSettings();
            Assert.False(settings.IncludeHostElementFacesEnabled);
            Assert.Equal(3, settings.DistanceFromElementFactor);

            // Setting a direction enables the straight-bar option, and with the outside option set
            // as well the host-faces option becomes enabled too.
            settings.Vertical = true;
            Assert.True(settings.PutDimensionOnStraigthBarEnabled);
            settings.PutDimensionOnStraigthBarOutsideHostFaces = true;
            settings.IncludeHostElementFaces = true;
            Assert.True(settings.IncludeHostElementFacesEnabled);

            // The copy is a separate instance: clearing Vertical on it clears its dependent
            // options, while the original keeps them.
            var copy = settings.GetCopy();
            Assert.NotSame(settings, copy);
            Assert.True(copy.Vertical && copy.PutDimensionOnStraigthBarOutsideHostFaces && copy.IncludeHostElementFaces);
            copy.Vertical = false;
            Assert.False(copy.PutDimensionOnStraigthBarEnabled || copy.IncludeHostElementFaces);
            Assert.True(settings.PutDimensionOnStraigthBarEnabled && settings.IncludeHostElementFaces);

            // Horizontal alone keeps the outside option when Vertical is cleared, and clearing the
            // last direction resets every dependent flag.
            settings.Horizontal = true;
            settings.Vertical = false;
            Assert.True(settings.PutDimensionOnStraigthBarOutsideHostFaces);
            settings.Horizontal = false;
            Assert.False(settings.PutDimensionOnStraigthBarEnabled);
            Assert.False(settings.PutDimensionOnStraigthBarOutsideHostFaces);
            Assert.False(settings.IncludeHostElementFacesEnabled);
            Assert.False(settings.IncludeHostElementFaces);
        }

        [Fact]
        public void TrussMemberTypes_CarryCodeAndEnglishLabel()
        {
            // Enum.GetValues lists members in value order, so the expected array also pins that
            // order, with Invalid first and as the default.
            var labels = Enum.GetValues(typeof(TrussMemberType)).Cast<TrussMemberType>()
                .Select(t => typeof(TrussMemberType).GetField(t.ToString()).GetCustomAttribute<LocalizedAttribute>())
                .Select(a => a.Code + "=" + a.DefaultText);
            Assert.Equal(new[] { "labelInvalid=Invalid", "labelTopChord=Top Chord", "labelBottomChord=Bottom Chord",
                "labelVerticalWeb=Vertical Web", "labelDiagonalWeb=Diagonal Web" }, labels);
            Assert.Equal(TrussMemberType.Invalid, default(TrussMemberType));
        }

        [Fact]
        public void Visibility_FrontLockedOnWhileSideOrBackAndCopies()
        {
            var vm = new VisibilityVM();
            // The view model's own SettingsChangeed handler is attached before any flag changes,
            // so the locking rule below is checked with it running.
            vm.PropertyChanged += vm.SettingsChangeed;
            // A new instance keeps Front on and read-only, so clearing it has no effect; clearing
            // Side unlocks it, and setting Back locks it on again.
            vm.Front = false;
            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);

            vm.Side = false;
            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            vm.Front = false;
            Assert.False(vm.Front);
            vm.Back = true;
            Assert.True(vm.Front && vm.IsMainGeomentryFrontReadOnly);

            vm.IncludePrecastConcreateToConreate = true;
            var raised = 0;
            vm.PropertyChanged += (s, e) => raised++;
            // GetCopy carries every flag over, the read-only state included, but not the
            // original's subscribers, so changing the copy leaves the counter on vm at 0.
            var copy = vm.GetCopy();
            Assert.True(copy.Back && copy.Front && !copy.Side && copy.IncludePrecastConcreateToConreate && copy.IsMainGeomentryFrontReadOnly);
            copy.Back = false;
            Assert.Equal(0, raised);

            // The copying constructor takes the Back, Front and Side flags but leaves the precast
            // option false.
            var flags = new VisibilityVM(vm);
            Assert.True(flags.Back && flags.Front && !flags.Side && !flags.IncludePrecastConcreateToConreate);
        }
    }
}
