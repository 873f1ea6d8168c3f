/*
 * Builds and holds one description of a settings tree. For each of twenty tree nodes it keeps a
 * caption, an icon pack URI, a tag, a visibility flag and a preview-image key. The parameterless
 * constructor sets the default wall set. The static Get…Info factories stack floor, log, nailer,
 * siding, vertical-siding and batten variants onto one another: each builds a base instance and
 * then overwrites node fields, so later assignments win. The SetTo overloads push this data into
 * another instance, by sharing node objects, or into live tree tabs matched by fixed tag strings.
 * GetPreviewImage and SetTabNames turn tags and stud types into preview keys and parameter
 * captions.
 */
using PelveZa.Revit.FramingExtensions4D.Classes;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using static PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using PelveZa.Revit.FramingExtensions4D.Classes.Mark;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.WPFStyles.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using GLobalDefaultConfigurator.Classes.Utils;
using System;
using System.Linq;
using System.Text;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Field initializers build every node before any constructor body runs. Every constructor runs
    /// the parameterless one, so its caption assignments always come after the initializers. The
    /// factories then adjust node fields in place, or replace whole nodes through the public
    /// properties.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Defaults to FloorFrame until something assigns it, so an instance made only with the
        /// parameterless constructor reports FloorFrame. GetPreviewImage reads it only for the Wood
        /// configuration, where a non-wall value selects the 'Floor' prefix.
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// The configuration family that GetPreviewImage maps to a key prefix and SetTabNames
        /// passes to GetTabName. Only the factories and the floor copy assign it. A wall-host
        /// constructor call leaves it at the enum's default, while a non-wall call ends with Wood
        /// copied from GetFloorInfo.
        /// </summary>
        ConfigurationType ct;
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        public Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct { get => ct; set => ct = value; }


        /// <summary>
        /// The node constructor takes caption, icon pack URI, tag and preview-image key, in that
        /// order; the steel branch of the two-argument constructor reassigns the same three values
        /// it sets. The preview key 'WallFrame' is replaced by prefixed forms in the factories,
        /// such as 'FloorWallFrame', 'LogWallFrame' or 'NailerWallFrame'.
        /// </summary>
        TreeNodeInfoVM _commonSettings =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// Node properties have public setters so that SetTo(TreeNodesInfoVM) can swap in node
        /// objects from another instance. Afterwards both instances hold the same node object.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }



        /// <summary>
        /// The literal caption never reaches a caller. The parameterless constructor, which every
        /// constructor runs, replaces it with the host string plus the localized framing word, or
        /// with the roof caption. Its preview key 'OpeningFrame' becomes 'FloorOpeningFrame' in
        /// GetFloorInfo.
        /// </summary>
        TreeNodeInfoVM _wallFraming =
            new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }




        /// <summary>
        /// The preview key 'WindowFraming' is what GetPreviewImage returns for window and opening
        /// tags when the stud type has no dedicated key. GetFloorInfo turns it into
        /// 'FloorWindowFraming', and the log factory replaces it with 'LogOpeningFrame'.
        /// </summary>
        TreeNodeInfoVM _windowFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming",
            "WindowFraming");

        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }


        /// <summary>
        /// GetPreviewImage falls back to this node's preview key for door tags, and
        /// BottomTrimmerStud and BottomCripleStud always take that path. The log and
        /// vertical-siding factories and the siding wall branch replace it with a bottom-plate-cut
        /// key. Floors hide this node.
        /// </summary>
        TreeNodeInfoVM _doorFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
              "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
              "DoorFraming",
              "DoorFraming");

        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        /// <summary>
        /// GetPreviewImage returns this node's preview key only when its tag switch throws. The log
        /// and siding floor paths set the key to 'LogOpeningFrame', vertical siding to
        /// 'VerticalSidingOpeningFrame', and batten to 'BattenOpeningFrame'.
        /// </summary>
        TreeNodeInfoVM _openingFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");

        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }



        /// <summary>
        /// The literal English caption is overwritten by the localized L-connection caption in the
        /// parameterless constructor. Floors, flooring and batten floors hide this node. Logs and
        /// siding or batten walls show it.
        /// </summary>
        TreeNodeInfoVM _lConnection =
            new TreeNodeInfoVM("L Connection",
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");

        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }



        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");

        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }


        /// <summary>
        /// This initializer takes its caption from 'globalCaptionFreeEndConnection'. The
        /// parameterless constructor replaces it with 'globalCaptionFConnection' before any caller
        /// sees the object.
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection", "OpeningFrame");

        /// <summary>
        /// GetFloorInfo leaves its visibility as constructed. The log factory, both siding branches
        /// and both batten branches set it visible.
        /// </summary>
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }



        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
           "VConnection", "OpeningFrame");

        /// <summary>
        /// Hidden by GetFloorInfo and by the non-wall siding branch, which batten floors inherit.
        /// Shown for logs and for siding and batten walls, which start from the log set.
        /// </summary>
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }



        /// <summary>
        /// Ridge is forced visible for floors and hidden for logs. In the siding family its final
        /// state comes from IsRidgeVisible, which follows IsConcreteVisible alone.
        /// </summary>
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
           "Ridge", "OpeningFrame");

        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }


        /// <summary>
        /// Main horizontal node. Its tag 'Nogging' is shared with the secondary nodes below. The
        /// tree tabs use their own tags, so SetTo(collection) feeds both the 'Nogging' and the
        /// 'Bridging' tab from this node.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
           "Nogging", "Nogging");

        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }


        /// <summary>
        /// Nogging2 shares the "Nogging" tag with Nogging and the other secondary nodes. Its
        /// preview key is "Bridging", and the constructor re-assigns that key for steel.
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
           "Nogging", "Bridging");

        /// <summary>
        /// SetTo(collection) feeds this node to both the 'Nogging2' and the 'Bridging2' tab. Batten
        /// floors hide it; nailers and flooring show it.
        /// </summary>
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }


        /// <summary>
        /// GetFloorInfo prefixes this preview key to 'FloorSecondaryNoggingNotAlternating'. The
        /// log, siding, vertical-siding and batten factories overwrite it outright.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
           "Nogging", "SecondaryNoggingNotAlternating");

        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// Caption comes from the horizontal service-holes tab string, and GetFloorInfo swaps it
        /// for the floor variant. Logs and nailers hide it. GetSidingInfo shows it again, so
        /// vertical siding and batten show it too.
        /// </summary>
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
           "Nogging", "HorizontalServiceHoles");

        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }



        /// <summary>
        /// The log, nailer and siding factories set this node visible. SetTabNames skips the tab
        /// tagged 'HorAdditionalElements', so its parameters keep their existing captions.
        /// </summary>
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
           "Nogging", "AddHorElement");

        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }



        /// <summary>
        /// The tree tab for this node is matched by the tag 'VerHoleElements', not by the property
        /// name. That tag is also excluded from SetTabNames. The log, nailer and siding factories
        /// hide it.
        /// </summary>
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
           "Nogging", "AddVerHoles");

        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }


        /// <summary>
        /// Shares its icon with VertHolesElements and its preview key 'AddDetailsonHorizontal' with
        /// DetailsOnHorElements. GetFloorInfo gives it the horizontal-details floor icon and a
        /// floor caption.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
           "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }



        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
           "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }





        /// <summary>
        /// Logs and nailers hide this node. GetSidingInfo shows it again, so every factory built on
        /// the siding set shows it.
        /// </summary>
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
           "Nogging", "AddVerElement");

        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }





        /// <summary>
        /// Bracing keeps its preview key 'Bracing' in every factory; only its icon and visibility
        /// vary. Logs and nailers hide it. Siding, vertical siding and batten take their final
        /// state from IsBraceVisible in the siding tail.
        /// </summary>
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
           "Brace", "Bracing");

        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }



        /// <summary>
        /// The order of steps decides the result. this() runs first. A non-wall host then replaces
        /// every node with those of a fresh GetFloorInfo set. Only after that are the steel and
        /// floor icon changes applied, to the nodes now held. Example: ft FloorFrame with mt Steel
        /// gives Nogging the preview key 'Bridging', overwriting 'FloorNogging'. Its icon is still
        /// the floor Noging.png, because the floor block runs last.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Ft is set before the floor copy, but SetTo copies the floor set's Ft and Ct back in.
            // For any non-wall ft the instance therefore ends with Ft FloorFrame and Ct Wood.
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                // GetFloorInfo calls the parameterless constructor, not this one, so there is no
                // recursion. The temporary instance is dropped, but its node objects live on in
                // this instance.
                GetFloorInfo().SetTo(this);
            }

            // For steel both horizontal nodes get the bridging icon and the preview key
            // 'Bridging'. On a wall, Nogging moves from 'Nogging' to 'Bridging'. On a floor, the
            // prefixed keys 'FloorNogging' and 'FloorBridging' are both replaced.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";

            }
            

            // Runs after the steel block, so floor icons win over the bridging icon on any
            // non-wall host. GetFloorInfo already stored these same two URIs, so this only changes
            // something when the steel block replaced them.
            if (ft != FrameHostType.WallFrame)
            {
                _nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";

                _nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            }

        }

        /// <summary>
        /// Field initializers have already built every node. This body only sets captions that
        /// depend on global state, read once at construction, so later changes to the host type or
        /// roof flag do not update an existing instance.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Caption is the host string, a space and the localized framing word. The roof check
            // below replaces it completely.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // Replaces the initializer captions of all four connection nodes with localized
            // strings, including the two literal English ones.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Builds a fresh default instance and adapts it for floor framing: FloorFrame icons, floor
        /// captions, a fixed visibility set, and preview keys prefixed with 'Floor'. Because the
        /// instance is new, each key gets the prefix exactly once. Running the prefix lines on an
        /// instance that already has it would produce 'FloorFloor…' keys.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM();
            // These are the Ft and Ct values that the non-wall constructor copies into itself
            // through SetTo.
            treeInfo.Ft = FrameHostType.FloorFrame;
            treeInfo.Ct = ConfigurationType.Wood;
            // Every node gets an icon from the FloorFrame folder. Nogging2 and VerticalNogging
            // share the continuous-nogging icon, and both details nodes share the
            // horizontal-details icon.
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // Set directly rather than prefixed; the result equals 'Floor' plus the initial
            // 'WallFrame'.
            treeInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // The stud, details and hole nodes switch to floor captions. VerAdditionalElements is
            // given the same caption key it was created with.
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Floor visibility: window and ridge shown; door and the L, T and V connections
            // hidden. Nodes not listed, such as FConnection, keep the visibility they were
            // constructed with.
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");


            // The prefix keeps the base key intact. WallFraming's 'OpeningFrame' becomes
            // 'FloorOpeningFrame', Nogging's 'Nogging' becomes 'FloorNogging', and Nogging2's
            // 'Bridging' becomes 'FloorBridging'. GetPreviewImage adds the same 'Floor' prefix for
            // Wood on a non-wall host.
            string FloorPrefix = "Floor";

            treeInfo.WallFraming.PreviewResourceImage = FloorPrefix + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = FloorPrefix + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = FloorPrefix + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = FloorPrefix + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = FloorPrefix + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = FloorPrefix + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = FloorPrefix + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = FloorPrefix + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = FloorPrefix + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = FloorPrefix + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = FloorPrefix + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = FloorPrefix + treeInfo.VerticalNogging.PreviewResourceImage;
            // Brace keeps its unprefixed 'Bracing' key. The service-hole, details and
            // additional-element nodes are not touched here and keep their unprefixed keys too.
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;

            return treeInfo;
        }

        /// <summary>
        /// Starts from a wall-frame set, so no GetFloorInfo nodes are copied in. It then swaps
        /// icons to the Log folder and preview keys to log forms. GetSidingInfo builds on the
        /// result. Some nodes are assigned twice in this method, and the later assignment is the
        /// one that remains.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The material argument is left at its Wood default, so the steel bridging changes do
            // not apply here.
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfo.Ct = ConfigurationType.WoodLog;
            // Both the icon and the preview key of common settings change. 'LogWallFrame' follows
            // the same prefix-plus-base pattern as the other factories.
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";

            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, opening, the horizontal nodes and the connections all end on
            // 'LogOpeningFrame'. GetPreviewImage's own fallback for WoodLog builds the same
            // string, 'Log' plus 'OpeningFrame'.
            treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // Only Nogging gets this fixed English caption; Nogging2 and VerticalNogging keep
            // their localized captions.
            treeInfo.Nogging.DisplayName = "Wood Log";

            treeInfo.Brace.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log visibility: bracing, ridge, cut openings, vertical additional elements, and all
            // details and hole nodes hidden; the four connections and horizontal additional
            // elements shown.
            treeInfo.Brace.IsVisible = false;
            treeInfo.Ridge.IsVisible = false;
            treeInfo.LConnection.IsVisible = true;
            treeInfo.TConnection.IsVisible = true;
            treeInfo.VConnection.IsVisible = true;
            treeInfo.FConnection.IsVisible = true;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VerAdditionalElements.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            // Overrides the 'LogOpeningFrame' key set for the door above, so the door node
            // previews the cut bottom plate.
            treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log Noging.png icon set earlier with the generic one. This generic icon
            // is the one Nogging2 ends with.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return treeInfo;
        }
        /// <summary>
        /// Nailer variant. Ct comes from cf instead of a fixed value. Icons switch to the Nail
        /// folder and only common settings gets a new preview key; the other keys stay at their
        /// wall defaults. GetPreviewImage has no case for a cf outside the values it lists, so such
        /// a configuration gets an empty prefix.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {

            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfo.Ct = cf;
            // Nodes from common settings through Brace switch to Nail icons. The service-hole,
            // details and additional-element nodes keep their default icons.
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";

            treeInfo.Brace.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeInfo.Brace.IsVisible = false;
            // Horizontal nogging visibility follows IsConcreteVisible; the passed Ct does not
            // change the answer.
            treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
            treeInfo.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again at the end of the method, so the nailer
            // tree ends with it visible.
            treeInfo.TConnection.IsVisible = false;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            treeInfo.TConnection.IsVisible = true;
            return treeInfo;
        }


        /// <summary>
        /// Builds the full siding set for the same host, including its floor branch. It then sets
        /// Ct to VerticalSiding and rekeys previews to 'VerticalSiding' forms. Visibility comes
        /// from GetSidingInfo unchanged. Those values were computed while Ct was Siding, which
        /// makes no difference because the visibility helpers do not use it.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeInfo = GetSidingInfo(ft);
            treeInfo.Ct = ConfigurationType.VerticalSiding;
            treeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The VerticalSiding Noging.png icon is overwritten on the next line, so
            // VerticalNogging ends with VerticalNoging.png. Common settings then receives that
            // same icon.
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return treeInfo;
        }
        /// <summary>
        /// Siding variant built on the log set. Wall hosts keep the log icons with siding previews
        /// and captions. Non-wall hosts are rebuilt as flooring with Floor_Flooring icons. The
        /// shared tail after the branches decides the final visibility of cut openings, ridge,
        /// bracing, additional elements and details, overriding both the log set and the branches.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeInfo = GetLogInfo(ft);
            // Ct becomes Siding here, also for GetVerticalSidingInfo and GetBattenInfo, which set
            // their own value only after this method returns.
            treeInfo.Ct = ConfigurationType.Siding;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            treeInfo.Nogging.DisplayName =
                FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            // This caption survives only for wall hosts. The floor branch relabels it as
            // longitudinal flooring, and GetBattenInfo overwrites it for both hosts.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // The base was built for a wall, so this branch resets every framing icon to the
            // flooring folder and replaces the siding captions with flooring ones.
            if (ft != FrameHostType.WallFrame)
            {
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Window_Framing.png";
                treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Door_Framing.png";
                treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Opening_Framing.png";
                treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Ridge.png";
                treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nodes reuse the flooring Common_Settings icon as their own.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\FLFlooring.png";
                // Only Nogging2 gets this fixed English caption; Nogging and VerticalNogging
                // receive localized flooring captions below.
                treeInfo.Nogging2.DisplayName = "Flooring";

                treeInfo.Brace.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                // Flooring visibility: window, free end, Nogging2 and VerticalNogging shown; door
                // and the L, T and V connections hidden. Nogging and ridge follow
                // IsConcreteVisible. Bracing is hidden here, but the tail below sets it from
                // IsBraceVisible, so this value does not last.
                treeInfo.WallFraming.IsVisible = true;
                treeInfo.WindowFraming.IsVisible = true;
                treeInfo.DoorFraming.IsVisible = false;
                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.VConnection.IsVisible = false;
                treeInfo.TConnection.IsVisible = false;
                treeInfo.Nogging2.IsVisible = true;
                treeInfo.Brace.IsVisible = false;
                treeInfo.VerticalNogging.IsVisible = true;
                treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
                treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // The additional-element and cut-opening icons come from the FloorFrame folder,
                // not the flooring one.
                treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
                treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
                treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";

            }
            else
            {
                // VerticalNogging's icon is set twice in this branch and ends as
                // VerticalNoging.png. Nogging2 previews the key 'NoggingNotAlternating'.
                treeInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                treeInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = true;

            }

            // Tail for both hosts: cut openings and both additional-element nodes shown, undoing
            // the log set's hiding. Ridge and bracing follow IsConcreteVisible. Details and
            // vertical holes stay hidden. The ridge assignment here is the one that remains.
            treeInfo.CutOpenings.IsVisible = true;
            treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;

            treeInfo.Brace.IsVisible = IsBraceVisible(treeInfo.Ct);
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;

            return treeInfo;
        }

        /// <summary>
        /// All three visibility helpers take a configuration type but decide from IsConcreteVisible
        /// alone, so every configuration gets the same answer.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active; true even then when OPEN_ALL_TREE is set.
        /// Example: concrete tool with OPEN_ALL_TREE false returns false, which hides ridge,
        /// bracing and, where the helper is used, horizontal nogging.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten variant built on the siding set for the same host, so it inherits the siding
        /// visibility and the floor/wall split. It then rekeys most previews to
        /// 'BattenOpeningFrame'. Non-wall hosts get Floor_Batten icons and 'BattenFreeEnd'
        /// connection previews. Wall hosts get horizontal-nailer captions and icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM treeInfo = GetSidingInfo(ft);
            // Ct becomes Batting only after the siding set is complete. GetPreviewImage then uses
            // the 'Batten' prefix.
            treeInfo.Ct = ConfigurationType.Batting;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This English caption never survives: non-wall hosts replace it with 'Batten', and
            // wall hosts with the localized horizontal-nailer caption.
            treeInfo.Nogging.DisplayName = "Horizontal Siding";
            treeInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            // VConnection keeps 'BattenOpeningFrame' on both hosts. Only L, T and F are rekeyed
            // below, and only for non-wall hosts.
            treeInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Common_Settings.png";

                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Window_Framing.png";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Door_Framing.png";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Opening_Framing.png";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Ridge.png";
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                // VerticalNogging takes the FloorFrame continuous-nogging icon rather than a
                // Floor_Batten one.
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

                treeInfo.Brace.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";

                treeInfo.Nogging.DisplayName = "Batten";
                treeInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Non-wall batten visibility: Nogging2 hidden; VerticalNogging and free end shown;
                // L and T hidden. Every other node keeps the siding floor state.
                treeInfo.WallFraming.IsVisible = true;
                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = false;
                treeInfo.Nogging2.IsVisible = false;
                treeInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                treeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Nogging's icon is set twice, and the HorizontalNailer icon on this line is the
                // one that remains. Common settings reuses it.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            }
            // Runs for both hosts and replaces VerticalNogging's siding or flooring caption with
            // the generic vertical-nogging caption.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return treeInfo;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into the target, so the nodes are shared
        /// afterwards: a change to a node through either instance shows in both. A null target is
        /// ignored. The non-wall constructor relies on this to take over the nodes of GetFloorInfo.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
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
        /// Pushes the caption, icon and visibility of each node into the first tree tab whose TAG
        /// equals a fixed string. Unmatched nodes change nothing, and with duplicate tags only the
        /// first tab is updated. Each lookup has its own try, so a failure skips only that node and
        /// the rest still run. Failures include a null collection, or a null tab reached before a
        /// match, which makes x.TAG throw.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    // The match uses the tab's TAG only; the node's own TAG is not consulted.
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
                }
                catch
                {
                }
                try
                {
                    // Tabs tagged 'Bridging' and 'Bridging2' are fed from the same Nogging and
                    // Nogging2 nodes as the 'Nogging' and 'Nogging2' tabs.
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
                }
                catch
                {
                }
                try
                {
                    // The tab tag is 'VerHoleElements', not the property name VertHolesElements.
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
                }
                catch
                {
                }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the caption and icon, and the visibility only when OPEN_ALL_TREE is off; with it
        /// on, the tab keeps the visibility it already had. A null realNode is skipped. A null
        /// nodeInfo throws, and the exception is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a preview key from a configuration prefix and a stud-specific base name. The
        /// prefix is VerticalSiding; Log for WoodLog and Siding; Batten; Floor for Wood on a
        /// non-wall host; and empty otherwise. Example: Ct Siding, tag 'WindowFraming' and KingStud
        /// give 'LogWindowFraming_King_Studs'. Ct Wood on FloorFrame, tag 'DoorFraming' and
        /// HeaderStud give 'FloorDoorFraming_Header'.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";

            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case ConfigurationType.Wood:
                    // Wood on a wall host keeps the empty prefix, so its keys read, for example,
                    // 'WindowFraming_Header'.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Opening and window tags share the window keys. Stud types without a case
                    // return the window node's stored preview key, even for the opening tag.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";

                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";

                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";

                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";

                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";

                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                        }

                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";

                            // Door sills reuse the window sill key, for example
                            // 'BattenWindowFraming_Sill'.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";

                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";

                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";

                            // Bottom trimmer and bottom cripple studs have no door key, so they
                            // leave the inner switch and return the door node's stored preview
                            // key.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                                break;

                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                        }

                        return DoorFraming.PreviewResourceImage;

                    // Any other tag is matched by stud type alone. The tag itself matters only for
                    // bottom plates, whose cut variants are chosen by the tags 'Bottom_Plate_Cut'
                    // and 'Bottom_Plate__Not_Cut', and for nogging studs.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";

                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";

                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";

                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }

                            // Nogging studs append the tag itself. Example: prefix 'Floor' and tag
                            // 'Nogging' give 'FloorNogging', the same key GetFloorInfo stores on
                            // the Nogging node.
                            case StudType.NoggingStud:
                                return prefix + tag;

                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                        }

                        // This fallback matches the connection previews the factories store, for
                        // example 'LogOpeningFrame' for WoodLog and 'BattenOpeningFrame' for
                        // Batting.
                        return prefix + "OpeningFrame";
                }
            }
            catch
            {
            }

            // Reached only when the switch throws, for example when a node property has been set
            // to null, because every path through the switch returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Relabels the rule parameters in each tree tab with names from GetTabName, skipping four
        /// tab tags whose parameters keep their captions. It then appends the nogging index: a
        /// Roman numeral for NoggingInfoVM, an index string for NoggingBlockVm. Each caption is
        /// rebuilt from GetTabName's result before the suffix is added, so repeated calls do not
        /// stack suffixes. An error inside one tab is swallowed, and the next tab is processed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tabRuleParameterProvider in treeTabs)
                    {
                        try
                        {
                            // Tabs without a rule-parameter provider are skipped, as are the
                            // details, vertical-hole and horizontal-additional-element tabs.
                            if (tabRuleParameterProvider?.RuleParamProvider != null && tabRuleParameterProvider.TAG != "DetailsOnHorElements" && tabRuleParameterProvider.TAG != "VerHoleElements" && tabRuleParameterProvider.TAG != "DetailsOnStud" && tabRuleParameterProvider.TAG != "HorAdditionalElements")
                            {
                                foreach (var property in tabRuleParameterProvider.RuleParamProvider)
                                {
                                    // Parameters tagged CustomDisplayName are skipped entirely,
                                    // including any nested parameters. The three custom tags below
                                    // keep their own caption, but their nested parameters are
                                    // still renamed.
                                    if (property.TAG != "CustomDisplayName")
                                    {
                                        if (property.TAG != "CustomHeaderSill" &&
                                            property.TAG != "JoinedOpeningBottomTrimmer" &&
                                            property.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // GroupName is the fallback caption when the stud type
                                            // yields no name.
                                            property.DisplayName =
                                                GetTabName(Ct, property.TAG, property.GroupName, property.StudsType, mt);

                                            if (property is NoggingInfoVM)
                                            {
                                                // The suffix is appended directly after the name,
                                                // with nothing added in between here.
                                                property.DisplayName +=
                                                    (property as NoggingInfoVM).GetRomanNumberFromIndex((property as NoggingInfoVM).Index);
                                            }

                                            if (property is NoggingBlockVm)
                                            {
                                                property.DisplayName += (property as NoggingBlockVm).GetIndexString();
                                            }
                                        }

                                        // Double-tab opening parameters carry nested parameter
                                        // lists as values. Lists typed as ObservableCollectionEx
                                        // of IRuleParameterExtendedProvider are renamed the same
                                        // way, excluding only CustomHeaderSill and
                                        // CustomDisplayName and skipping null entries. A failure
                                        // here abandons only the remaining nested parameters of
                                        // this property.
                                        if (property is DoubleTabOpeningRuleParameterProviderBase)
                                        {
                                            try
                                            {
                                                foreach (var propRp in
                                                    (property as DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                                                {
                                                    if (propRp.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> innerProperties)
                                                    {
                                                        foreach (var innerProperty in innerProperties)
                                                        {
                                                            if (innerProperty != null
                                                                && innerProperty.TAG != "CustomHeaderSill"
                                                                && innerProperty.TAG != "CustomDisplayName")
                                                            {
                                                                
                                                                innerProperty.DisplayName =
                                                                    GetTabName(Ct, innerProperty.TAG, innerProperty.GroupName, innerProperty.StudsType, mt);

                                                                if (innerProperty is NoggingInfoVM)
                                                                {
                                                                    innerProperty.DisplayName += (innerProperty as NoggingInfoVM).GetRomanNumberFromIndex((innerProperty as NoggingInfoVM).Index);
                                                                }

                                                                if (innerProperty is NoggingBlockVm)
                                                                {
                                                                    innerProperty.DisplayName += (innerProperty as NoggingBlockVm).GetIndexString();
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
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks StudTypeUtilities for a name only when the stud type is not INVALID, and accepts
        /// the name only if it has visible characters. An INVALID stud type, an empty or whitespace
        /// name, or an exception all return defaultValue. Example: a parameter with
        /// StudType.INVALID and GroupName 'Header' is labelled 'Header'.
        /// </summary>
        private string GetTabName(ConfigurationType ct,string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            
            try
            {
                if (st != StudType.INVALID)
                {
                    var name = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(name))
                    {
                        return name;
                    }
                }
            }
            catch
            {
            }
            return defaultValue;
        }
    }
}
