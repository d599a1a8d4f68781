/*
 * Builds the tree of settings-page nodes for the framing configuration window. For each node it
 * supplies a caption, a pack-URI icon, a preview-image key and a visibility flag, and it varies
 * these by frame host (wall, floor, roof), by configuration type (wood, log, siding, vertical
 * siding, batten, nailer) and by material. Static factories layer on one another: siding starts
 * from the log tree, and batten and vertical siding start from the siding tree, so each later step
 * overrides what the earlier one set. The SetTo overloads then push the chosen node data onto the
 * live tab collection. GetPreviewImage and SetTabNames later use the stored Ct and Ft to derive
 * preview keys and tab captions.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using QuareTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using QuareTor.Revit.FramingExtensions4D.Classes.Mark;
using QuareTor.Revit.FramingExtensions4D.Classes.Utils;
using QuareTor.Revit.FramingExtensions4D.Forms.RP;
using QuareTor.Wpf.Extensions.ObservableCollections;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace QuareTor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Each TreeNodeInfoVM property is a mutable class instance (the factories assign through it,
    /// for example tree.CommonSettings.ResourceImage). Copying a property therefore shares the node
    /// rather than cloning it.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Configuration type that drives the prefix in GetPreviewImage and the names from
        /// GetTabName. Only the static factories and SetTo assign it, so a plain wall-frame
        /// instance keeps the enum's default value.
        /// </summary>
        Config.ConfigurationType ct;
        /// <summary>
        /// Defaults to FloorFrame. The parameterless constructor leaves it as is, so code that
        /// calls only this() gets a floor host until a factory or the other constructor sets Ft.
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }
        /// <summary>
        /// Node initializers run before either constructor body, so the captions set here are only
        /// starting values that later constructor or factory code may replace.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// This literal caption never survives construction: both constructors run the
        /// parameterless body, which always overwrites WallFraming.DisplayName.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        /// <summary>
        /// The caption from this initializer is replaced in the parameterless constructor with a
        /// different localization key, globalCaptionFConnection, so this key never reaches the UI.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        /// <summary>
        /// The Steel branch and the non-wall branch of the host constructor swap this node's icon
        /// after construction. For a steel wall tree it ends up with Bridging.png.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        /// <summary>
        /// Nogging2's preview key is set to "Bridging" in the host constructor for every host and
        /// material, after any floor or roof template has been copied in.
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// These nodes keep the generic Tree-folder icons for wall trees. The floor, roof, siding
        /// and batten factories replace their icons, captions or visibility.
        /// </summary>
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Builds a tree for one host type and material. The chained this() call sets the
        /// WallFraming caption first; the non-wall templates and the material tweaks are then
        /// applied on top. Steps run in this order: template copy, steel icons, the Nogging2
        /// preview key, then host-folder icons.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood) : this()
        {
            this.Ft = ft;
            // For a floor or roof host, a fully configured template tree is built and its Ct, Ft
            // and node references are copied into this instance. Since the template is then
            // dropped, this instance alone owns those nodes.
            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host other than RoofFrame takes the floor template.
                if (ft == FrameHostType.RoofFrame)
                {
                    var info = GetRoofInfo();
                    info.SetTo(this);
                }
                else
                {
                    var info = GetFloorInfo();
                    info.SetTo(this);
                }
            } 
            // For steel, both nogging nodes get the Bridging icon and the "Nogging" TAG, and
            // Nogging gets the "Bridging" preview key. For a non-wall host the icons are
            // overwritten again just below.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                this._nogging.ResourceImage = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                this._nogging.TAG = "Nogging";
                this._nogging.PreviewResourceImage = "Bridging";

                this._nogging2.ResourceImage = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                this._nogging2.TAG = "Nogging";
            }
            // Runs for every host and material, so it replaces the Floor- or Roof-prefixed key
            // that the template gave Nogging2.
            this._nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name becomes the folder name. For example, RoofFrame gives
                // "...Tree\RoofFrame\Noging.png" and "...Tree\RoofFrame\ContinuousNoging.png",
                // which overrides the steel Bridging icons set above.
                string hostFolder = ft.ToString();
                this._nogging.ResourceImage = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\Noging.png";
                this._nogging2.ResourceImage = "pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Sets only captions, and reads them from global state at construction time rather than
        /// from Ft. A tree built for a roof host while GLOBAL_STATE reports a different host
        /// therefore gets that host's WallFraming caption.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Caption is the host string, a space and the localized "Framing" word. When IsRoof()
            // is true, a dedicated roof caption replaces it on the next lines.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // Reassigns the four connection captions. L, T and V reuse their initializer keys,
            // while F switches to the globalCaptionFConnection key.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }
        /// <summary>
        /// Wood floor template: FloorFrame-folder icons, floor-specific captions, the door and
        /// L/T/V connection nodes hidden, and a "Floor" prefix added to the preview keys of the
        /// framing, connection, ridge and nogging nodes.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor because the host constructor itself calls
            // GetFloorInfo for floor hosts; calling it here would recurse without end.
            var tree = new TreeNodesInfoVM();
            tree.Ft = FrameHostType.FloorFrame;
            tree.Ct = Config.ConfigurationType.Wood;
            tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            tree.HorAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            tree.VerAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            tree.CutOpenings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            tree.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            tree.DetailsOnStud.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            tree.VertHolesElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";


            // CommonSettings gets a full key here instead of a prefix, so it is absent from the
            // prefix list below.
            tree.CommonSettings.PreviewResourceImage = @"FloorWallFrame";


            // Floor-specific caption keys for the detail, hole and additional-element nodes. Their
            // wall captions come from the field initializers.
            tree.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tree.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tree.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tree.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tree.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Only these six nodes get an explicit visibility here; all others keep whatever
            // IsVisible their TreeNodeInfoVM starts with.
            tree.WindowFraming.IsVisible = true;
            tree.DoorFraming.IsVisible = false;
            tree.Ridge.IsVisible = true;
            tree.LConnection.IsVisible = false;
            tree.TConnection.IsVisible = false;
            tree.VConnection.IsVisible = false;
            tree.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // The prefix is prepended to each node's current key; for instance, a key "Bridging"
            // would become "FloorBridging". Running this twice on one tree would prefix twice.
            var hostPrefix = "Floor";
            // Twelve nodes are prefixed. Brace, CutOpenings, the additional-element nodes, the
            // detail nodes and the hole nodes keep their unprefixed keys.
            tree.WallFraming.PreviewResourceImage = hostPrefix + tree.WallFraming.PreviewResourceImage;
            tree.WindowFraming.PreviewResourceImage = hostPrefix + tree.WindowFraming.PreviewResourceImage;
            tree.DoorFraming.PreviewResourceImage = hostPrefix + tree.DoorFraming.PreviewResourceImage;
            tree.OpeningFraming.PreviewResourceImage = hostPrefix + tree.OpeningFraming.PreviewResourceImage;
            tree.LConnection.PreviewResourceImage = hostPrefix + tree.LConnection.PreviewResourceImage;
            tree.TConnection.PreviewResourceImage = hostPrefix + tree.TConnection.PreviewResourceImage;
            tree.FConnection.PreviewResourceImage = hostPrefix + tree.FConnection.PreviewResourceImage;
            tree.VConnection.PreviewResourceImage = hostPrefix + tree.VConnection.PreviewResourceImage;
            tree.Ridge.PreviewResourceImage = hostPrefix + tree.Ridge.PreviewResourceImage;
            tree.Nogging.PreviewResourceImage = hostPrefix + tree.Nogging.PreviewResourceImage;
            tree.Nogging2.PreviewResourceImage = hostPrefix + tree.Nogging2.PreviewResourceImage;
            tree.VerticalNogging.PreviewResourceImage = hostPrefix + tree.VerticalNogging.PreviewResourceImage;


            return tree;
        }
        /// <summary>
        /// Roof counterpart of GetFloorInfo: the same steps and visibility, with RoofFrame-folder
        /// icons, a "RoofWallFrame" CommonSettings key and a "Roof" preview prefix.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Parameterless constructor for the same reason as in GetFloorInfo: the host
            // constructor calls this method for RoofFrame.
            var tree = new TreeNodesInfoVM();
            tree.Ft = FrameHostType.RoofFrame;
            tree.Ct = Config.ConfigurationType.Wood;
            tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";
            tree.HorAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            tree.VerAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            tree.CutOpenings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            tree.DetailsOnHorElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            tree.DetailsOnStud.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            tree.VertHolesElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";


            tree.CommonSettings.PreviewResourceImage = @"RoofWallFrame";


            // The captions reuse the floor localization keys, including the ridge caption below,
            // so roof and floor trees read alike.
            tree.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tree.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tree.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tree.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tree.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            tree.WindowFraming.IsVisible = true;
            tree.DoorFraming.IsVisible = false;
            tree.Ridge.IsVisible = true;
            tree.LConnection.IsVisible = false;
            tree.TConnection.IsVisible = false;
            tree.VConnection.IsVisible = false;
            tree.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Prepends "Roof" to the same twelve preview keys as the floor template, for example
            // "Bridging" to "RoofBridging".
            var hostPrefix = "Roof";
            tree.WallFraming.PreviewResourceImage = hostPrefix + tree.WallFraming.PreviewResourceImage;
            tree.WindowFraming.PreviewResourceImage = hostPrefix + tree.WindowFraming.PreviewResourceImage;
            tree.DoorFraming.PreviewResourceImage = hostPrefix + tree.DoorFraming.PreviewResourceImage;
            tree.OpeningFraming.PreviewResourceImage = hostPrefix + tree.OpeningFraming.PreviewResourceImage;
            tree.LConnection.PreviewResourceImage = hostPrefix + tree.LConnection.PreviewResourceImage;
            tree.TConnection.PreviewResourceImage = hostPrefix + tree.TConnection.PreviewResourceImage;
            tree.FConnection.PreviewResourceImage = hostPrefix + tree.FConnection.PreviewResourceImage;
            tree.VConnection.PreviewResourceImage = hostPrefix + tree.VConnection.PreviewResourceImage;
            tree.Ridge.PreviewResourceImage = hostPrefix + tree.Ridge.PreviewResourceImage;
            tree.Nogging.PreviewResourceImage = hostPrefix + tree.Nogging.PreviewResourceImage;
            tree.Nogging2.PreviewResourceImage = hostPrefix + tree.Nogging2.PreviewResourceImage;
            tree.VerticalNogging.PreviewResourceImage = hostPrefix + tree.VerticalNogging.PreviewResourceImage;


            return tree;
        }
        /// <summary>
        /// Wood log tree: starts from a wall-frame tree, sets Ct to WoodLog, uses Log-folder icons,
        /// points most preview keys at the shared "LogOpeningFrame" image and shows only the
        /// connection and additional-element nodes among the optional ones. GetSidingInfo builds on
        /// this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Always built as a wall frame with the default Wood material, so no floor or roof
            // template or steel icons apply here.
            var tree = new TreeNodesInfoVM(FrameHostType.WallFrame);
            tree.Ct = Config.ConfigurationType.WoodLog;
            tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            tree.CommonSettings.PreviewResourceImage = @"LogWallFrame";

            tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            tree.WindowFraming.PreviewResourceImage = @"LogOpeningFrame";
            tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            tree.DoorFraming.PreviewResourceImage = @"LogOpeningFrame";
            tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            tree.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";
            tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            // Nogging, Nogging2 and VerticalNogging share one preview key. GetPreviewImage still
            // resolves stud-specific keys with the "Log" prefix for WoodLog.
            tree.Nogging.PreviewResourceImage = @"LogOpeningFrame";
            tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            tree.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            tree.VerticalNogging.PreviewResourceImage = @"LogOpeningFrame";
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            // A fixed English caption, not a localized one; GetSidingInfo replaces it for siding
            // trees.
            tree.Nogging.DisplayName = "Wood Log";
            tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";
            // Brace and Ridge are hidden while all four connection nodes are shown, unlike the
            // floor and roof templates, which hide L, T and V.
            tree.Brace.IsVisible = false;
            tree.Ridge.IsVisible = false;
            tree.LConnection.IsVisible = true;
            tree.TConnection.IsVisible = true;
            tree.VConnection.IsVisible = true;
            tree.FConnection.IsVisible = true;
            tree.CutOpenings.IsVisible = false;
            tree.HorAdditionalElements.IsVisible = true;

            tree.DetailsOnStud.IsVisible = false;
            tree.VerAdditionalElements.IsVisible = true;
            tree.VertHolesElements.IsVisible = false;
            tree.DetailsOnHorElements.IsVisible = false;


            // Door previews use the log bottom-plate-cut image, and the four connection nodes fall
            // back to the shared log opening image.
            tree.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tree.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tree.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tree.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tree.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // This last assignment sets Nogging2 to the generic Tree-folder icon, replacing the
            // Log-folder icon set a few lines above.
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            return tree;
        }
        /// <summary>
        /// Nailer tree: a wall-frame base with Nail-folder icons and a "NailerWallFrame"
        /// CommonSettings key. The configuration type is whatever the caller passes in, and all
        /// other preview keys stay as the base wall tree set them.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            var tree = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Stored as given, so GetPreviewImage gives an empty prefix unless cf is one of the
            // types its switch lists.
            tree.Ct = cf;
            tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            tree.CommonSettings.PreviewResourceImage = @"NailerWallFrame";

            tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";
            tree.Brace.IsVisible = false;
            // Horizontal nogging is shown only when IsConcreteVisible allows it, while Nogging2 is
            // always shown.
            tree.Nogging.IsVisible = IsHorizontalNoggingVisible(tree.Ct);
            tree.Nogging2.IsVisible = true;
            // The final TConnection visibility is true, because the later assignment in this
            // method wins.
            tree.TConnection.IsVisible = false;

            tree.DetailsOnStud.IsVisible = false;
            tree.CutOpenings.IsVisible = false;
            tree.HorAdditionalElements.IsVisible = true;
            tree.VerAdditionalElements.IsVisible = true;
            tree.VertHolesElements.IsVisible = false;
            tree.DetailsOnHorElements.IsVisible = false;
            tree.TConnection.IsVisible = true;

            
            return tree;
        }
        /// <summary>
        /// Vertical siding tree: takes the full siding tree for the host (itself built on the log
        /// tree) and overrides the configuration type, several preview keys and the nogging and
        /// CommonSettings icons. Visibility stays as GetSidingInfo left it.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var tree = GetSidingInfo(ft);
            // Set after GetSidingInfo returns, so any choice made inside it from tree.Ct saw
            // Siding, not VerticalSiding.
            tree.Ct = Config.ConfigurationType.VerticalSiding;
            tree.CommonSettings.PreviewResourceImage = @"VerticalSidingWallFrame";
            tree.OpeningFraming.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            tree.FConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            tree.LConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            tree.TConnection.PreviewResourceImage = @"VerticalSidingOpeningFrame";
            // Door previews use the vertical-siding bottom-plate-cut key. GetPreviewImage would
            // produce the same "VerticalSiding" prefix for stud-specific lookups.
            tree.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            tree.Nogging.PreviewResourceImage = @"LogOpeningFrame";
            tree.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
            // The later of two assignments, so VerticalNogging ends with the VerticalNoging.png
            // icon. CommonSettings reuses that same icon.
            tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return tree;
        }
        /// <summary>
        /// Siding tree: starts from the log tree and sets Ct to Siding. For floor and roof hosts it
        /// switches to the "&lt;Prefix&gt;_Flooring" icon set with flooring captions; for walls it
        /// uses vertical-siding icons. It then applies a common set of visibility rules for every
        /// host.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var tree = GetLogInfo(ft);
            tree.Ct = Config.ConfigurationType.Siding;
            tree.CommonSettings.PreviewResourceImage = @"SidingWallFrame";
            // The second argument to GetString is "Horizontal Siding" here, whereas most calls in
            // this file pass an empty string.
            tree.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            tree.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host other than RoofFrame is treated as a floor. For RoofFrame the
                // icons come from "...Tree\Roof_Flooring\", for example
                // "...Tree\Roof_Flooring\Ridge.png".
                var hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }

                tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Common_Settings.png";
                tree.CommonSettings.PreviewResourceImage = @"FlooringWallFrame";

                tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Wall_Framing.png";
                tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Window_Framing.png";
                tree.WindowFraming.PreviewResourceImage = @"LogOpeningFrame";
                tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Door_Framing.png";
                tree.DoorFraming.PreviewResourceImage = @"LogOpeningFrame";
                tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Opening_Framing.png";
                tree.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";
                tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\L_Connections.png";
                tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\T_Connections.png";
                tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Free_End_Connection.png";
                tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\V_Connections.png";
                tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Ridge.png";
                tree.Nogging.PreviewResourceImage = @"LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring Common_Settings icon, and
                // VerticalNogging gets FLFlooring.png.
                tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Common_Settings.png";
                tree.Nogging2.PreviewResourceImage = @"LogOpeningFrame";
                tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Common_Settings.png";
                tree.VerticalNogging.PreviewResourceImage = @"LogOpeningFrame";
                tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\FLFlooring.png";
                // A fixed English caption, while the other two flooring captions below come from
                // localization keys.
                tree.Nogging2.DisplayName = "Flooring";
                tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Flooring\Bracing.png";
                tree.CommonSettings.PreviewResourceImage = @"FlooringWallFrame";

                tree.WallFraming.IsVisible = true;
                tree.WindowFraming.IsVisible = true;
                tree.DoorFraming.IsVisible = false;
                tree.LConnection.IsVisible = false;
                tree.FConnection.IsVisible = true;
                // Ridge visibility is set here and again after the branch; both calls go through
                // IsConcreteVisible, so they agree.
                tree.Ridge.IsVisible = IsRidgeVisible(tree.Ct);
                tree.VConnection.IsVisible = false;
                tree.TConnection.IsVisible = false;
                tree.Nogging2.IsVisible = true;
                tree.Brace.IsVisible = false;
                tree.VerticalNogging.IsVisible = true;
                tree.Nogging.IsVisible = IsHorizontalNoggingVisible(tree.Ct);
                // VerticalNogging and Nogging are relabelled as longitudinal and transverse
                // flooring for floor and roof hosts. For a wall host they keep the captions set at
                // the top of this method.
                tree.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tree.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // These three icons come from the "<Prefix>Frame" folders used by GetFloorInfo and
                // GetRoofInfo, not from the _Flooring set.
                tree.VerAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"Frame\AddVer.png";
                tree.HorAdditionalElements.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"Frame\AddHor.png";
                tree.CutOpenings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"Frame\CutOpenings.png";
            }
            else
            {
                // Wall-host siding: vertical-siding icons for the vertical node and a
                // "NoggingNotAlternating" preview key for Nogging2. The connection previews repeat
                // the log settings.
                tree.VerticalNogging.PreviewResourceImage = @"VerticalSidingOpeningFrame";
                tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                tree.Nogging2.PreviewResourceImage = @"NoggingNotAlternating";
                tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
                tree.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tree.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tree.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tree.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tree.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // Unlike the floor and roof branch, the wall branch shows the L and T connections.
                tree.LConnection.IsVisible = true;
                tree.FConnection.IsVisible = true;
                tree.Ridge.IsVisible = IsRidgeVisible(tree.Ct);
                tree.TConnection.IsVisible = true;
            }
            // Applied for every host after the branch, so CutOpenings becomes visible even though
            // the log tree hid it, and Brace follows IsConcreteVisible rather than the log tree's
            // hidden state.
            tree.CutOpenings.IsVisible = true;
            tree.Ridge.IsVisible = IsRidgeVisible(tree.Ct);
            tree.HorAdditionalElements.IsVisible = true;
            tree.VerAdditionalElements.IsVisible = true;
            tree.Brace.IsVisible = IsBraceVisible(tree.Ct);

            // Detail and vertical-hole nodes are always hidden for siding and for the trees built
            // on top of it.
            tree.DetailsOnStud.IsVisible = false;
            tree.VertHolesElements.IsVisible = false;
            tree.DetailsOnHorElements.IsVisible = false;

            return tree;
        }
        /// <summary>
        /// All three visibility helpers give the same answer from IsConcreteVisible, whatever
        /// configuration type is passed.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True unless the concrete tool is active; OPEN_ALL_TREE forces true. For example,
        /// concrete tool on and flag off gives false, while concrete tool on and flag on gives
        /// true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Batten tree: built on the siding tree with Ct set to Batting. It points ten preview keys
        /// at "BattenOpeningFrame", then uses the "&lt;Prefix&gt;_Batten" icons for floor and roof
        /// hosts or the HorizontalNailer icons and captions for walls. The VerticalNogging caption
        /// is then set for every host.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var tree = GetSidingInfo(ft);
            tree.Ct = Config.ConfigurationType.Batting;
            tree.CommonSettings.PreviewResourceImage = @"SidingWallFrame";
            // Overwritten in both branches below ("Batten" for floor and roof hosts, a localized
            // nailer caption for walls), so this value never survives.
            tree.Nogging.DisplayName = @"Horizontal Siding";

            // GetPreviewImage still resolves stud-specific keys with the "Batten" prefix. These
            // keys serve only when a node's own preview is requested.
            tree.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tree.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tree.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tree.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tree.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tree.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tree.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tree.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tree.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tree.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame)
            {
                // Same host rule as in GetSidingInfo: RoofFrame gives "Roof"; every other non-wall
                // host gives "Floor".
                var hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostPrefix = "Roof";
                }
                tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Common_Settings.png";
                tree.WallFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Wall_Framing.png";
                tree.WindowFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Window_Framing.png";
                tree.DoorFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Door_Framing.png";
                tree.OpeningFraming.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Opening_Framing.png";
                tree.LConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\L_Connections.png";
                tree.TConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\T_Connections.png";
                tree.FConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Free_End_Connection.png";
                tree.VConnection.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\V_Connections.png";
                tree.Ridge.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Ridge.png";
                tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Noging.png";
                tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Noging.png";
                // VerticalNogging is the one node here that takes its icon from the
                // "<Prefix>Frame" folder instead of "<Prefix>_Batten".
                tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"Frame\ContinuousNoging.png";
                tree.Brace.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + hostPrefix + @"_Batten\Bracing.png";
                tree.CommonSettings.PreviewResourceImage = @"BattenWallFrame";
                tree.Nogging.DisplayName = @"Batten";
                // These replace the "BattenOpeningFrame" keys set above for the L, T and F
                // connections. VConnection keeps the opening key.
                tree.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tree.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tree.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // For floor and roof battens, Nogging2 is hidden, overriding the siding tree's
                // visible setting; L and T are hidden and F is shown.
                tree.WallFraming.IsVisible = true;
                tree.LConnection.IsVisible = false;
                tree.FConnection.IsVisible = true;
                tree.Ridge.IsVisible = IsRidgeVisible(tree.Ct);
                tree.TConnection.IsVisible = false;
                tree.Nogging2.IsVisible = false;
                tree.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens use the log secondary-nogging icon and nailer captions. Of the two
                // Nogging icon assignments, the HorizontalNailer one comes last and is kept.
                tree.VerticalNogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                tree.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tree.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                tree.Nogging.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                tree.CommonSettings.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                tree.Nogging2.ResourceImage = @"pack://application:,,,/QuareTor.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                tree.CommonSettings.PreviewResourceImage = @"HorizontalNailerWallFrame";
                tree.LConnection.IsVisible = true;
                tree.FConnection.IsVisible = true;
                tree.Ridge.IsVisible = IsRidgeVisible(tree.Ct);
            }
            // Runs for every host, so it replaces the flooring or vertical-siding caption
            // GetSidingInfo gave this node.
            tree.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");


            return tree;
        }
        /// <summary>
        /// Copies Ct, Ft and every node reference from this tree into the target. The two trees
        /// then share the same TreeNodeInfoVM objects, so an edit through either shows in both. A
        /// null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                // Every node property is listed; a node property added to the class must also be
                // added here, or the host constructor will keep its default.
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes this tree's captions, icons and visibility onto the live tab collection, matching
        /// tabs by TAG string. Each lookup has its own try block, so a failure on one tag still
        /// lets the rest run. A null collection makes every FirstOrDefault throw, and every block
        /// then does nothing.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // FirstOrDefault updates only the first tab with a given TAG; later tabs with
                    // the same TAG keep their own values. A missing TAG yields null, which the
                    // private SetTo ignores.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);

                }
                catch { }
                
                try
                {
                    // A "Bridging" tab receives the Nogging node's data. If both "Nogging" and
                    // "Bridging" tabs exist, both get the same caption and icon.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);

                }
                catch { }
                try
                {
                    // A "Bridging2" tab likewise mirrors Nogging2.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);

                }
                catch { }
                try
                {
                    // The tab TAG is "VerHoleElements" while the node property is
                    // VertHolesElements; the string must match the tabs' TAG exactly.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);

                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch { }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies one node's caption and icon onto a tab. A null tab is skipped; a null node throws
        /// inside the try and is swallowed, leaving the tab unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // While OPEN_ALL_TREE is set, tabs keep their current visibility, so nodes
                    // hidden by a factory can still appear.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Turns a tab tag and stud type into a preview-image key, prefixed according to Ct and Ft.
        /// For example, Batting with tag "DoorFraming" and KingStud gives
        /// "BattenDoorFraming_King_Studs", while wall-frame Wood with tag "Nogging" and NoggingStud
        /// gives "Nogging".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix stays empty for configuration types the switch does not list and for Wood
            // on a wall host.
            string res = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    res = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    res = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    res = "Batten";
                    break;
                // Wood gets the "Floor" prefix for any non-wall host, roofs included, so a roof
                // stud resolves to keys like "FloorWallFraming_Top_Plate".
                case Config.ConfigurationType.Wood:
                    if (this.Ft != FrameHostType.WallFrame)
                    {
                        res = "Floor";
                    }
                    break;
            }
            try
            {

                switch (tag)
                {
                    // OpeningFraming and WindowFraming share the window key set.
                    // TopSupportHeaderStud reuses the header key.
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    return res + "WindowFraming_Header";

                                case StudType.KingStud:
                                    return res + "WindowFraming_King_Studs";
                                case StudType.SillStud:
                                    return res + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return res + "WindowFraming_Trimmer_Studs";
                                case StudType.BottomCripleStud:
                                    return res + "WindowFraming_Bottom_Cripple_Studs";
                                case StudType.TopTrimmerStud:
                                    return res + "WindowFraming_Top_Trimmer_Studs";
                                case StudType.TopCrippleStud:
                                    return res + "WindowFraming_Top_Cripple_Studs";
                                case StudType.BottomTrimmerStud:
                                    return res + "WindowFraming_Bottom_Trimmer_Studs";
                                case StudType.TopSupportHeaderStud:
                                    return res + "WindowFraming_Header";
                            }
                            // Stud types without a window key fall back to the WindowFraming
                            // node's stored preview, which already carries any host or
                            // configuration prefix, so no prefix is added here.
                            return this.WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    return res + "DoorFraming_Header";
                                case StudType.KingStud:
                                    return res + "DoorFraming_King_Studs";
                                // Door sills reuse the window sill key, since there is no
                                // door-specific sill key.
                                case StudType.SillStud:
                                    return res + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return res + "DoorFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return res + "DoorFraming_Top_Trimmer_Studs";
                                case StudType.TopCrippleStud:
                                    return res + "DoorFraming_Top_Cripple_Studs";
                                case StudType.TopSupportHeaderStud:
                                    return res + "DoorFraming_Header";
                            }
                            // Unlisted stud types (bottom cripple and bottom trimmer among them)
                            // fall back to the DoorFraming node's stored preview.
                            return this.DoorFraming.PreviewResourceImage;
                        }
                    // All other tags, including the nogging and connection tags, are resolved by
                    // stud type alone, except bottom plates and nogging studs, whose keys also
                    // depend on the tag.
                    default:
                        {
                            switch (studType)
                            {
                                case StudType.TopStud:
                                    return res + "WallFraming_Top_Plate";
                                // For bottom plates the tag picks the variant: "Bottom_Plate_Cut"
                                // with the Log prefix gives "LogWallFraming_Bottom_Plate_Cut"; any
                                // other tag gives the plain bottom-plate key.
                                case StudType.BottomStud:
                                    {
                                        switch (tag)
                                        {
                                            case "Bottom_Plate_Cut":
                                                return res + "WallFraming_Bottom_Plate_Cut";
                                            case "Bottom_Plate__Not_Cut":
                                                return res + "WallFraming_Bottom_Plate__Not_Cut";
                                            default:
                                                return res + "WallFraming_Bottom_Plate";

                                        }

                                    }
                                // The tag itself becomes the key, so a nogging tab tagged
                                // "Bridging" on a Wood floor host resolves to "FloorBridging".
                                case StudType.NoggingStud:
                                    return res + tag;
                                case StudType.VerticalStud:
                                    return res + "WallFraming_Vertical_Stud";
                                // WallEndFEnd and every unlisted stud type share the generic
                                // opening image, for example "LogOpeningFrame".
                                case StudType.WallEndFEnd:
                                default:
                                    return res + "OpeningFrame";
                            }
                        }
                }
            }
            catch
            {
            }
            // Reached only when the switch throws, since every branch above returns.
            return this.OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames rule tabs, and the sub-tabs nested inside double-tab openings, using stud-type
        /// names from GetTabName. Nogging tabs get an index suffix. Each top-level tab is processed
        /// in its own try, so one failure skips only the rest of that tab's rule tabs.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                    foreach (var treeTab in treeTabs)
                    {
                        try
                        {
                            // Tabs with no rule providers and the five listed tags (details, holes
                            // and additional elements) keep their names. HorAdditionalElements is
                            // skipped, while VerAdditionalElements is processed.
                            if (treeTab?.RuleParamProvider != null && treeTab.TAG != "DetailsOnHorElements" && treeTab.TAG != "VerHoleElements" && treeTab.TAG != "DetailsOnStud" && treeTab.TAG != "AdditionalDetails" && treeTab.TAG != "HorAdditionalElements")
                                foreach (var ruleTab in treeTab.RuleParamProvider)
                                {
                                    // CustomDisplayName tabs are skipped entirely, nested tabs
                                    // included, so a user-chosen caption is never replaced.
                                    if (ruleTab.TAG != "CustomDisplayName")
                                    {
                                        // These three tags keep their captions, but if they are
                                        // double tabs their nested tabs are still renamed below.
                                        if (ruleTab.TAG != "CustomHeaderSill" && ruleTab.TAG != "JoinedOpeningBottomTrimmer" && ruleTab.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // When no stud-specific name is found, the tab's
                                            // GroupName becomes the caption, so the rename is then
                                            // only the group name plus any suffix.
                                            var tabName = GetTabName(Ct, ruleTab.TAG, ruleTab.GroupName, ruleTab.StudsType, mt);
                                            switch (ruleTab)
                                            {
                                                case NoggingInfoVM noggingInfo:
                                                    {
                                                        // Nogging tabs get a suffix from the Roman-number
                                                        // helper based on their Index, which tells apart
                                                        // several tabs that share the same base name.
                                                        ruleTab.DisplayName = $"{tabName}{NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index)}";
                                                        break;
                                                    }
                                                case NoggingBlockVm noggingBlock:
                                                    {
                                                        ruleTab.DisplayName = $"{tabName}{noggingBlock.GetIndexString()}";
                                                        break;
                                                    }
                                                default:
                                                    ruleTab.DisplayName = tabName;
                                                    break;
                                            }
                                        }
                                        // Nested tabs live in rule parameters whose ValueObject is
                                        // an ObservableCollectionEx of
                                        // IRuleParameterExtendedProvider; parameters holding
                                        // anything else are passed over. Only one level of nesting
                                        // is visited.
                                        if (ruleTab is DoubleTabOpeningRuleParameterProviderBase doubleTab)
                                        {
                                            try
                                            {
                                                foreach (var ruleParameter in doubleTab.RuleParameters)
                                                {
                                                    // The as-cast yields null for other value types, so
                                                    // non-collection parameters are skipped instead of
                                                    // throwing.
                                                    var ruleParams = ruleParameter.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                    if (ruleParams != null)
                                                    {
                                                        foreach (var nestedTab in ruleParams)
                                                        {
                                                            // Nested tabs skip only CustomHeaderSill and
                                                            // CustomDisplayName. The two Joined… tags excluded
                                                            // at the top level are renamed when they appear
                                                            // nested.
                                                            if (nestedTab != null && nestedTab.TAG != "CustomHeaderSill" && nestedTab.TAG != "CustomDisplayName")
                                                            {
                                                                var nestedTabName = GetTabName(Ct, nestedTab.TAG, nestedTab.GroupName, nestedTab.StudsType, mt);
                                                                switch (nestedTab)
                                                                {
                                                                    case NoggingInfoVM noggingInfo:
                                                                        {
                                                                            nestedTab.DisplayName = $"{nestedTabName}{NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index)}";
                                                                            break;
                                                                        }
                                                                    case NoggingBlockVm noggingBlock:
                                                                        {
                                                                            nestedTab.DisplayName = $"{nestedTabName}{noggingBlock.GetIndexString()}";
                                                                            break;
                                                                        }
                                                                    default:
                                                                        nestedTab.DisplayName = nestedTabName;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                        }
                        catch
                        {
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the stud-type name for a tab, or the supplied default when the stud type is
        /// INVALID, when the lookup returns a blank string or when it throws. For example,
        /// StudType.INVALID with group name "Header" returns "Header".
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    // The lookup gets the configuration type, material and tab tag, so the same
                    // stud type can have different names for different materials or
                    // configurations.
                    var namebyStud = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(namebyStud))
                        return namebyStud;
                }
            }
            catch
            {
            }

            return defaultValue;
        }
    }
}
