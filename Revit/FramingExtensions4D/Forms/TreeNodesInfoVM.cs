/*
 * Builds the look of a framing configuration tree and applies it to the live tree tabs. Each tree
 * section is one TreeNodeInfoVM holding a caption, a pack URI image, a preview key and a
 * visibility flag. Static factories start from a new instance, whose field initializers give
 * wall-frame defaults, and then overwrite images, captions, preview keys and visibility for floor,
 * roof, log, nailer, siding, vertical siding and batten setups; batten and vertical siding build
 * on siding, and siding builds on log. The result is pushed onto tabs found by TAG string,
 * GetPreviewImage turns a section tag and stud type into a configuration-prefixed preview key, and
 * SetTabNames renames the rule parameter providers inside the tabs.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;
using RalbeMex.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System.Linq;

namespace RalbeMex.Revit.FramingExtensions4D.Forms {
    /// <summary>
    /// Holds one node object per tree section plus the frame host type and configuration type they
    /// were set up for. Nodes are shared by reference: SetTo(TreeNodesInfoVM) hands these same
    /// instances to another holder, so a later change made through either holder shows in both.
    /// </summary>
    public class TreeNodesInfoVM {
        /// <summary>
        /// Starts as FloorFrame through its field initializer, so an instance made by the
        /// parameterless constructor reports FloorFrame until a factory or the ft constructor sets
        /// it. GetPreviewImage reads it to decide whether Wood configurations get the "Floor"
        /// prefix.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until set. Every static factory
        /// sets it, but the ft constructor sets it only for floor and roof frames, where SetTo
        /// copies the factory's Wood value; a wall frame built through that constructor keeps the
        /// default. GetPreviewImage switches on it to choose the preview prefix.
        /// </summary>
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// All node properties are plain wrappers over the fields below; assigning one swaps the
        /// node reference, and SetTo relies on that to move whole node objects between instances.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        /// <summary>
        /// Receives both the "Nogging2" and "Bridging2" tabs when SetTo pushes nodes onto the tree.
        /// </summary>
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        /// <summary>
        /// Pushed onto the tab whose TAG is "VerHoleElements", which differs from this property's
        /// name, so renaming either side breaks the match in SetTo.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Backing field for Ct, declared apart from the other fields and left at the enum default
        /// until something assigns it.
        /// </summary>
        private Config.ConfigurationType ct;

        /// <summary>
        /// Chains to the parameterless constructor first, so the field initializers and its caption
        /// fixes run before anything here. For floor and roof frames a whole second instance is
        /// built by the matching factory, and SetTo copies its Ft, Ct and node references into this
        /// one, dropping the nodes just created. The steps after that edit those copied nodes. mt
        /// only matters when it is Steel.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this() {
            Ft = ft;
            // Wall frames skip both factories and keep the field-initializer nodes, Ct stays at
            // its default, and Ft stays as set just above.
            if (ft != FrameHostType.WallFrame) {
                if (ft == FrameHostType.RoofFrame) {
                    // GetRoofInfo calls only the parameterless constructor, so this call does not
                    // come back into this constructor.
                    GetRoofInfo().SetTo(this);
                } else {
                    GetFloorInfo().SetTo(this);
                }
            }
            // For steel, both nogging nodes get the Bridging.png image and TAG "Nogging", and the
            // first nogging gets preview key "Bridging". This runs after the floor or roof copy,
            // so for a steel floor it replaces the "Floor"-prefixed preview key the factory set on
            // the first nogging node.
            if (mt == StructuralMaterialType.Steel) {
                _nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Sits outside the steel check, so every instance from this constructor, whether wall,
            // floor or roof, wood or steel, ends with "Bridging" as the second nogging's preview
            // key. For floor and roof this replaces the prefixed key, such as the "Floor" plus
            // original key, that the factory had just set.
            _nogging2.PreviewResourceImage = "Bridging";
            // For floor and roof the nogging images are rebuilt from the enum name used as a
            // folder: RoofFrame gives "...\\Tree\\RoofFrame\\Noging.png" and
            // "...\\RoofFrame\\ContinuousNoging.png". For wood these are the same paths the
            // factory already set. For steel they replace the Bridging.png images, so on floors
            // and roofs only the steel TAG and preview-key changes stay.
            if (ft != FrameHostType.WallFrame) {
                string frameFolder = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameFolder + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameFolder + "\\ContinuousNoging.png";
            }
        }

        #region Attributes
        /// <summary>
        /// Default frame host type for any instance whose constructor or factory does not set Ft.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Each instance builds its own node objects here, with captions looked up through
        /// FramingLocalizationUtils when the instance is created. These wall-frame defaults are the
        /// base that every factory and constructor path starts from and then edits; all images
        /// point straight into the Tree folder, with no frame-specific subfolder.
        /// </summary>
        private TreeNodeInfoVM _commonSettings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// The literal caption here never reaches the tree, because the parameterless constructor
        /// body runs after the field initializers and always replaces this node's DisplayName.
        /// </summary>
        private TreeNodeInfoVM _wallFraming =
            new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

        private TreeNodeInfoVM _windowFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");

        private TreeNodeInfoVM _doorFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame"
                );

        private TreeNodeInfoVM _lConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame"
        );

        private TreeNodeInfoVM _tConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame"
        );

        /// <summary>
        /// The caption looked up here is replaced in the parameterless constructor by a different
        /// key, "globalCaptionFConnection", so that key is the one shown.
        /// </summary>
        private TreeNodeInfoVM _fConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame"
         );

        private TreeNodeInfoVM _vConnection =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame"
          );
        private TreeNodeInfoVM _ridge =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame"
        );

        /// <summary>
        /// Gets replaced wholesale on floor and roof instances made by the ft constructor, because
        /// SetTo swaps in the factory's node. Images and captions on this node are rewritten by
        /// nearly every factory below.
        /// </summary>
        private TreeNodeInfoVM _nogging =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging"
        );

        /// <summary>
        /// Starts with the same Noging.png image as the first nogging node. Most factories and the
        /// ft constructor give it a separate image, but log, siding and batten wall setups set it
        /// back to this shared generic path.
        /// </summary>
        private TreeNodeInfoVM _nogging2 =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging"
        );

        /// <summary>
        /// Starts with SecondaryNoging.png. The floor and roof factories switch it to
        /// ContinuousNoging.png, and the siding and batten factories replace it again with their
        /// own images.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating"
        );
        private TreeNodeInfoVM _cutOpenings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles"
        );

        private TreeNodeInfoVM _horAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement"
        );

        private TreeNodeInfoVM _vertHolesElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles"
        );

        /// <summary>
        /// Starts with the same VerticalHoles.png image as _vertHolesElements. The floor and roof
        /// factories switch it to DetailsOnHorizontal.png, the same image they give
        /// _detailsOnHorElements.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal"
        );
        private TreeNodeInfoVM _detailsOnHorElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal"
        );

        private TreeNodeInfoVM _verAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement"
        );
        private TreeNodeInfoVM _brace =
          new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing"
        );
        #endregion
        /// <summary>
        /// Runs after every field initializer, so its captions overwrite theirs. The wall framing
        /// caption is the host string from GLOBAL_STATE, a space and the localized "Framing" word;
        /// for a roof the whole caption is replaced by a roof-specific key. The L, T and V
        /// connection captions are read again with the same keys as their initializers, while F
        /// uses a different key.
        /// </summary>
        public TreeNodesInfoVM() {
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " +
                FramingLocalizationUtils.GetString("globalCaptionFraming");

            // Checked after the generic caption is built, so for roofs the host-string caption is
            // computed and then thrown away.
            if (GLOBAL_STATE.IsRoof()) {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Builds a wood floor set: images come from the Tree\\FloorFrame folder, preview keys get
        /// a "Floor" prefix, some captions switch to floor keys, and the door and L, T and V
        /// connection nodes are hidden. The free-end connection, bracing and other sections keep
        /// whatever visibility the node objects started with. The ft constructor calls this for
        /// floor frames and then edits the nogging nodes.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo() {
            var info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.FloorFrame;
            info.Ct = Config.ConfigurationType.Wood;
            // Every image is replaced with its FloorFrame counterpart; both details nodes get
            // DetailsOnHorizontal.png, and the vertical nogging gets the same ContinuousNoging.png
            // as the second nogging.
            info._commonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";

            info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            info._horAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            info._verAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            info._cutOpenings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            info._detailsOnHorElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            info._detailsOnStud.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            info._vertHolesElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Common settings gets its preview key written directly instead of prefixed, so it is
            // not affected by the prefix loop below.
            info._commonSettings.PreviewResourceImage = "FloorWallFrame";
            info._verAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            info._detailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info._detailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info._cutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info._vertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Window framing and ridge are shown while door and the L, T and V connections are
            // hidden.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Prepends to whatever key each node already holds, so a node created with
            // "OpeningFrame" ends up as "FloorOpeningFrame". Calling the prefix step twice on the
            // same nodes would give "FloorFloor..." keys, because the current key is read back
            // each time.
            string framePrefix = "Floor";
            info._wallFraming.PreviewResourceImage = framePrefix + info._wallFraming.PreviewResourceImage;
            info._windowFraming.PreviewResourceImage = framePrefix + info._windowFraming.PreviewResourceImage;
            info._doorFraming.PreviewResourceImage = framePrefix + info._doorFraming.PreviewResourceImage;
            info._openingFraming.PreviewResourceImage = framePrefix + info._openingFraming.PreviewResourceImage;
            info._lConnection.PreviewResourceImage = framePrefix + info._lConnection.PreviewResourceImage;
            info._tConnection.PreviewResourceImage = framePrefix + info._tConnection.PreviewResourceImage;
            info._fConnection.PreviewResourceImage = framePrefix + info._fConnection.PreviewResourceImage;
            info._vConnection.PreviewResourceImage = framePrefix + info._vConnection.PreviewResourceImage;
            info._ridge.PreviewResourceImage = framePrefix + info._ridge.PreviewResourceImage;
            info._nogging.PreviewResourceImage = framePrefix + info._nogging.PreviewResourceImage;
            info._nogging2.PreviewResourceImage = framePrefix + info._nogging2.PreviewResourceImage;
            info._verticalNogging.PreviewResourceImage = framePrefix + info._verticalNogging.PreviewResourceImage;
            // Assigns the brace preview key to itself, so bracing keeps its unprefixed key.
            info._brace.PreviewResourceImage = info._brace.PreviewResourceImage;

            return info;
        }

        /// <summary>
        /// Mirrors GetFloorInfo step for step, with images from the Tree\\RoofFrame folder, a
        /// "Roof" preview prefix and Ft set to RoofFrame. Ct is still Wood, so GetPreviewImage
        /// later gives roof instances the "Floor" prefix, not "Roof".
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo() {
            var info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.RoofFrame;
            info.Ct = Config.ConfigurationType.Wood;
            info._commonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";

            info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            info._horAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            info._verAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            info._cutOpenings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            info._detailsOnHorElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            info._detailsOnStud.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            info._vertHolesElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Written directly and not prefixed, like the floor version, giving "RoofWallFrame".
            info._commonSettings.PreviewResourceImage = "RoofWallFrame";
            info._verAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            // Roof instances reuse the floor caption keys for both details nodes, both
            // service-hole nodes and the ridge.
            info._detailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info._detailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info._cutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info._vertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // The prefix here is "Roof", for example "RoofOpeningFrame".
            string framePrefix = "Roof";
            info._wallFraming.PreviewResourceImage = framePrefix + info._wallFraming.PreviewResourceImage;
            info._windowFraming.PreviewResourceImage = framePrefix + info._windowFraming.PreviewResourceImage;
            info._doorFraming.PreviewResourceImage = framePrefix + info._doorFraming.PreviewResourceImage;
            info._openingFraming.PreviewResourceImage = framePrefix + info._openingFraming.PreviewResourceImage;
            info._lConnection.PreviewResourceImage = framePrefix + info._lConnection.PreviewResourceImage;
            info._tConnection.PreviewResourceImage = framePrefix + info._tConnection.PreviewResourceImage;
            info._fConnection.PreviewResourceImage = framePrefix + info._fConnection.PreviewResourceImage;
            info._vConnection.PreviewResourceImage = framePrefix + info._vConnection.PreviewResourceImage;
            info._ridge.PreviewResourceImage = framePrefix + info._ridge.PreviewResourceImage;
            info._nogging.PreviewResourceImage = framePrefix + info._nogging.PreviewResourceImage;
            info._nogging2.PreviewResourceImage = framePrefix + info._nogging2.PreviewResourceImage;
            info._verticalNogging.PreviewResourceImage = framePrefix + info._verticalNogging.PreviewResourceImage;
            // As in the floor factory, bracing keeps its own key because the assignment reads and
            // writes the same property.
            info._brace.PreviewResourceImage = info._brace.PreviewResourceImage;

            return info;
        }

        /// <summary>
        /// Builds a wood-log set on top of the plain wall-frame instance: images come from the
        /// Tree\\Log folder, most preview keys become "LogOpeningFrame", and visibility favours
        /// connections over holes and details. The siding factory, and through it the batten and
        /// vertical siding factories, start from this result, so changes here reach all of them.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft) {
            // Uses the ft constructor with WallFrame, so the floor and roof factories are skipped
            // and the nodes come straight from the field initializers; the second nogging ends
            // with preview key "Bridging", which is replaced a few steps below.
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            info.Ct = Config.ConfigurationType.WoodLog;

            // Common settings gets its own "LogWallFrame" preview key, while most other sections
            // share "LogOpeningFrame", so their previews look alike until GetPreviewImage picks a
            // stud-specific key.
            info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";

            info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            info._windowFraming.PreviewResourceImage = "LogOpeningFrame";
            info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            info._doorFraming.PreviewResourceImage = "LogOpeningFrame";
            info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            info._openingFraming.PreviewResourceImage = "LogOpeningFrame";
            info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";

            info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The nogging and vertical nogging preview keys are written as fixed strings, not
            // prefixed, so the "Bridging" key set by the constructor on the second nogging is
            // replaced here.
            info._nogging.PreviewResourceImage = "LogOpeningFrame";
            info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            info._nogging2.PreviewResourceImage = "LogOpeningFrame";
            info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            info._verticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

            // A fixed English caption, not a localized key, so it is not translated.
            info._nogging.DisplayName = "Wood Log";
            info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // Bracing, ridge, cut openings, stud details, vertical holes and horizontal details
            // are hidden; all four connection types and both additional element nodes are shown.
            info.Brace.IsVisible = false;
            info.Ridge.IsVisible = false;
            info.LConnection.IsVisible = true;
            info.TConnection.IsVisible = true;
            info.VConnection.IsVisible = true;
            info.FConnection.IsVisible = true;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.DetailsOnStud.IsVisible = false;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // Door framing gets a bottom-plate preview key instead of the shared opening key, so
            // the door node first shows a plate-cut preview.
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // The second nogging is put back on the generic Tree\\Noging.png image after the Log
            // image set above, so only the first nogging keeps the Log image.
            info.Nogging2.ResourceImage =
            "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return info;
        }

        /// <summary>
        /// Builds a nailer set on the plain wall-frame instance with images from the Tree\\Nail
        /// folder, keeping the field-initializer preview keys and captions. Ct is taken from cf, so
        /// the same layout serves whichever configuration type the caller passes; GetPreviewImage
        /// gives these instances an empty prefix unless cf is one of the types it lists.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf) {
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            info.Ct = cf;

            info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // Only common settings gets a nailer-specific preview key; the other nodes keep the
            // keys from the wall-frame defaults.
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            info.Brace.IsVisible = false;
            // Horizontal nogging visibility follows IsConcreteVisible: hidden when the concrete
            // tool is active and OPEN_ALL_TREE is off, shown otherwise.
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
            info.Nogging2.IsVisible = true;
            // T connection is set hidden here and set visible again before returning, so it ends
            // visible.
            info.TConnection.IsVisible = false;
            info.DetailsOnStud.IsVisible = false;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            info.TConnection.IsVisible = true;

            return info;
        }

        /// <summary>
        /// Starts from the full wall or floor or roof siding result and then changes the
        /// configuration type and preview keys. Everything GetSidingInfo and GetLogInfo set stays
        /// unless it is overwritten here.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft) {
            var info = GetSidingInfo(ft);
            // Set after GetSidingInfo has run, so the visibility checks inside that call ran with
            // Ct as Siding; those checks only consult IsConcreteVisible, so the result is the
            // same.
            info.Ct = Config.ConfigurationType.VerticalSiding;

            // The "VerticalSiding" keys match the prefix GetPreviewImage uses for this
            // configuration type, so stud-specific keys and these section keys share one naming
            // scheme.
            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // The second nogging goes back to the generic Tree\\Noging.png image, replacing any
            // floor or roof flooring image the siding factory set.
            info.Nogging2.ResourceImage =
            "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // The vertical nogging image is written twice in a row, so only the VerticalNoging.png
            // path takes effect.
            info.VerticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // Common settings uses the same VerticalNoging.png image as the vertical nogging node,
            // replacing the Log or flooring image set earlier.
            info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return info;
        }

        /// <summary>
        /// Turns the log set into siding. For wall frames it keeps the Log images and adjusts
        /// previews and connections; for floor and roof frames it swaps almost every image to a
        /// "Floor_Flooring" or "Roof_Flooring" folder and renames the nogging nodes as flooring. A
        /// shared tail then fixes visibility for cut openings, ridge, bracing, additional elements
        /// and details for both cases.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft) {
            // The log result is reused, so its hidden bracing and ridge and its connection
            // previews are the starting point; ft only matters to the branch below.
            var info = GetLogInfo(ft);
            info.Ct = Config.ConfigurationType.Siding;

            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Any host other than WallFrame counts as floor unless it is RoofFrame; RoofFrame
            // gives images such as "...\\Tree\\Roof_Flooring\\Common_Settings.png".
            if (ft != FrameHostType.WallFrame) {
                string framePrefix = "Floor";
                if (ft == FrameHostType.RoofFrame) {
                    framePrefix = "Roof";
                }
                info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Common_Settings.png";
                // Written again near the end of this branch with the same "FlooringWallFrame"
                // value, so either assignment alone gives the same result.
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Wall_Framing.png";
                info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Window_Framing.png";
                info._windowFraming.PreviewResourceImage = "LogOpeningFrame";
                info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Door_Framing.png";
                info._doorFraming.PreviewResourceImage = "LogOpeningFrame";
                info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Opening_Framing.png";
                info._openingFraming.PreviewResourceImage = "LogOpeningFrame";
                info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\L_Connections.png";
                info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\T_Connections.png";
                info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Free_End_Connection.png";
                info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\V_Connections.png";
                info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Ridge.png";
                info._nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes use the flooring folder's Common_Settings.png as their image,
                // the same image as common settings, while the vertical nogging gets
                // FLFlooring.png.
                info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Common_Settings.png";
                info._nogging2.PreviewResourceImage = "LogOpeningFrame";
                info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Common_Settings.png";
                info._verticalNogging.PreviewResourceImage = "LogOpeningFrame";
                info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\FLFlooring.png";
                // A fixed English caption, unlike the localized captions given to the other
                // flooring nodes just below.
                info._nogging2.DisplayName = "Flooring";
                info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Flooring\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                info.WallFraming.IsVisible = true;
                info.WindowFraming.IsVisible = true;
                info.DoorFraming.IsVisible = false;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                // Ridge visibility follows IsConcreteVisible; the shared tail after this branch
                // computes the same value again.
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.VConnection.IsVisible = false;
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = true;
                info.Brace.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
                info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
                // The vertical and first nogging nodes become the longitudinal and transverse
                // flooring sections, replacing the siding captions set before the branch.
                info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // The additional elements and cut openings keep the plain frame folders: RoofFrame
                // gives "...\\Tree\\RoofFrame\\AddVer.png", not the Roof_Flooring folder.
                info._verAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "Frame\\AddVer.png";
                info._horAdditionalElements.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "Frame\\AddHor.png";
                info._cutOpenings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "Frame\\CutOpenings.png";
            } else {
                // The vertical nogging image is set here and again a few steps later, so only
                // VerticalNoging.png takes effect.
                info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                info.VerticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                info.Nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.VerticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                info.VConnection.PreviewResourceImage = "LogOpeningFrame";
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = true;
            }
            // Runs for both branches and after them, so cut openings are shown, bracing follows
            // IsConcreteVisible, and both details nodes and vertical holes are hidden whatever the
            // branch set.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct);
            info.DetailsOnStud.IsVisible = false;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            return info;
        }

        /// <summary>
        /// Returns the result of IsConcreteVisible, so ridge visibility depends only on the
        /// concrete tool check and OPEN_ALL_TREE.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct) {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Same rule as ridge: bracing is hidden only while the concrete tool is active and
        /// OPEN_ALL_TREE is off.
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType ct) {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Same rule again, used by the nailer, siding and flooring setups for the first nogging
        /// node.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct) {
            return IsConcreteVisible();
        }
        /// <summary>
        /// False only when GLOBAL_STATE reports the concrete tool and OPEN_ALL_TREE is off;
        /// OPEN_ALL_TREE forces every section gated by this check to show.
        /// </summary>
        public static bool IsConcreteVisible() {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Turns the siding result into battens: Ct becomes Batting, most preview keys become
        /// "BattenOpeningFrame", and floor and roof frames switch images to a "Floor_Batten" or
        /// "Roof_Batten" folder. Wall frames become a horizontal nailer layout instead. The final
        /// vertical nogging caption is set after both branches.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft) {
            var info = GetSidingInfo(ft);
            // Set before the branches, so IsRidgeVisible below runs with Ct as Batting; the result
            // still depends only on IsConcreteVisible.
            info.Ct = Config.ConfigurationType.Batting;

            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A fixed English caption that both branches below replace, with "Batten" on floors
            // and roofs and a localized nailer caption on walls.
            info.Nogging.DisplayName = "Roofing";

            // Every opening, nogging and connection section shares one preview key here; floors
            // and roofs then give the L, T and free-end connections "BattenFreeEnd".
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame) {
                string framePrefix = "Floor";
                if (ft == FrameHostType.RoofFrame) {
                    framePrefix = "Roof";
                }
                info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Common_Settings.png";

                info._wallFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Wall_Framing.png";
                info._windowFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Window_Framing.png";
                info._doorFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Door_Framing.png";
                info._openingFraming.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Opening_Framing.png";
                info._lConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\L_Connections.png";
                info._tConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\T_Connections.png";
                info._fConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Free_End_Connection.png";
                info._vConnection.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\V_Connections.png";
                info._ridge.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Ridge.png";
                info._nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Noging.png";
                info._nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Noging.png";
                // The vertical nogging is the only image taken from the plain frame folder here,
                // for example "...\\Tree\\RoofFrame\\ContinuousNoging.png", not the _Batten
                // folder.
                info._verticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "Frame\\ContinuousNoging.png";
                info._brace.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + framePrefix + "_Batten\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                info.Nogging.DisplayName = "Batten";
                info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                info.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // On floors and roofs the free-end connection and vertical nogging are shown,
                // while L and T connections and the second nogging are hidden; ridge follows
                // IsConcreteVisible.
                info.WallFraming.IsVisible = true;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
            } else {
                info.VerticalNogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // The first nogging image is written twice, so only the
                // HorizontalNailer\\Noging.png path takes effect; common settings shares that same
                // image.
                info.Nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.Nogging.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                info.CommonSettings.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                info.Nogging2.ResourceImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            }
            // Runs for both branches, so the vertical nogging caption from the siding step is
            // always replaced with the generic vertical nogging caption.
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return info;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into the target, so both holders then share the
        /// same node objects and edits through one show in the other. A null target is ignored. The
        /// ft constructor uses this to adopt a floor or roof factory result.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo) {
            if (TreeInfo != null) {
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
        /// Pushes each node's caption, image and visibility onto the first tab whose TAG matches a
        /// fixed string. Each lookup has its own try, so a failure on one tab, or a null collection
        /// failing in FirstOrDefault, does not stop the remaining tabs. Tabs with no matching TAG
        /// get null from FirstOrDefault and are skipped by the private overload.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs) {
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
            } catch { }
            // "Bridging" and "Bridging2" tabs take their values from the first and second nogging
            // nodes, the same nodes used for "Nogging" and "Nogging2", so whichever of these tags
            // exists gets the same look.
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
            } catch { }
            // The tab TAG is "VerHoleElements", not the property name, so this mapping must be
            // kept in step with the tab definitions.
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
            } catch { }
            try {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
            } catch { }
        }

        /// <summary>
        /// Copies caption to Name and image path to ImageResourceName on one tab; a null tab is
        /// skipped and any exception, such as a null node, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo) {
            try {
                if (realNode != null) {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // Visibility is copied only when OPEN_ALL_TREE is off, so with that setting on
                    // every tab keeps its current visibility.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            } catch { }
        }

        /// <summary>
        /// Builds a preview key as a configuration prefix plus a stud-specific suffix. For example,
        /// Ct Batting with tag "WindowFraming" and HeaderStud gives "BattenWindowFraming_Header".
        /// If a section has no stud-specific entry, the section's own PreviewResourceImage is
        /// returned instead.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType) {
            string frame = "";
            // Configuration types not listed, such as any type passed to GetNailerInfo outside
            // these cases, leave the prefix empty.
            switch (Ct) {
                case Config.ConfigurationType.VerticalSiding:
                    frame = "VerticalSiding";
                    break;

                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    frame = "Log";
                    break;

                case Config.ConfigurationType.Batting:
                    frame = "Batten";
                    break;

                // Wood adds "Floor" for any host other than WallFrame, so a roof built by
                // GetRoofInfo also gets "Floor": tag "DoorFraming" with KingStud gives
                // "FloorDoorFraming_King_Studs".
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        frame = "Floor";
                    break;
            }
            // Every path inside the switches returns, so the fallback after the catch is reached
            // only when something in this block throws.
            try {
                switch (tag) {
                    // Opening and window framing share one window key set; a stud type not listed
                    // falls through to the window node's own preview key.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType) {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return frame + "WindowFraming_Header";
                            case StudType.KingStud:
                                return frame + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return frame + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frame + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return frame + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return frame + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return frame + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return frame + "WindowFraming_Bottom_Trimmer_Studs";
                        }
                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        switch (studType) {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return frame + "DoorFraming_Header";
                            case StudType.KingStud:
                                return frame + "DoorFraming_King_Studs";
                            // A door sill uses the window sill key, for example
                            // "LogWindowFraming_Sill" for a log configuration.
                            case StudType.SillStud:
                                return frame + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frame + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return frame + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return frame + "DoorFraming_Top_Cripple_Studs";
                            // Bottom trimmer and bottom cripple studs have no door key and fall
                            // back to the door node's own preview key.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;

                    // Any other tag is treated as plain wall framing, where the tag only matters
                    // for bottom plates and nogging studs.
                    default:
                        switch (studType) {
                            case StudType.TopStud:
                                return frame + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag picks the variant: "Bottom_Plate_Cut"
                                // with an empty prefix gives "WallFraming_Bottom_Plate_Cut", and
                                // any other tag gives the plain bottom plate key. The double
                                // underscore in the not-cut key is part of the name.
                                switch (tag) {
                                    case "Bottom_Plate_Cut":
                                        return frame + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return frame + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return frame + "WallFraming_Bottom_Plate";
                                }

                            // Nogging studs use the tag itself as the suffix, so Ct Batting with
                            // tag "Nogging" gives "BattenNogging".
                            case StudType.NoggingStud:
                                return frame + tag;
                            case StudType.VerticalStud:
                                return frame + "WallFraming_Vertical_Stud";
                            // Any other stud type gets the generic opening key with the prefix,
                            // for example "VerticalSidingOpeningFrame".
                            default:
                                return frame + "OpeningFrame";
                        }
                }
            } catch {
            }
            // Reached only after an exception in the block above; it returns the opening framing
            // node's key.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule parameter provider inside the tabs from its stud type and
        /// configuration, appending an index suffix for nogging providers. Each tab runs in its own
        /// try, so one failing tab does not stop the others, and the outer try covers the loop
        /// itself. mt is passed through to GetTabName, which uses the current Ct.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt) {
            try {
                if (treeTabs != null) {
                    foreach (var p in treeTabs) {
                        try {
                            if (p?.RuleParamProvider != null) {
                                // Tabs with these five TAGs are skipped entirely, so their
                                // providers keep whatever display names they already have.
                                if (p.TAG != "DetailsOnHorElements" &&
                                    p.TAG != "VerHoleElements" &&
                                    p.TAG != "DetailsOnStud" &&
                                    p.TAG != "AdditionalDetails" &&
                                    p.TAG != "HorAdditionalElements") {
                                    foreach (var prov in p.RuleParamProvider) {
                                        // Providers tagged "CustomDisplayName" are skipped
                                        // completely, including the nested walk below, so their
                                        // names are never overwritten.
                                        if (prov.TAG == "CustomDisplayName")
                                            continue;
                                        // These three custom tags keep their display names, but
                                        // unlike CustomDisplayName they still go through the
                                        // nested walk below if they are double-tab providers.
                                        if (!(prov.TAG == "CustomHeaderSill" ||
                                              prov.TAG == "JoinedOpeningBottomTrimmer" ||
                                              prov.TAG == "JoinedTrimmerCustomType")) {
                                            // Falls back to the provider's GroupName when the stud
                                            // type is INVALID or no name is found for it.
                                            string tabName = this.GetTabName(Ct, prov.TAG, prov.GroupName, prov.StudsType, mt);
                                            // NoggingInfoVM gets the suffix returned by
                                            // NoggingInfoVM.GetRomanNumberFromIndexSkipFirst for
                                            // its Index, NoggingBlockVm gets the text from its own
                                            // GetIndexString, and any other provider gets the
                                            // plain tab name.
                                            if (prov is NoggingInfoVM noggingInfoVM)
                                                prov.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                            else if (prov is NoggingBlockVm noggingBlockVm)
                                                prov.DisplayName = tabName + noggingBlockVm.GetIndexString();
                                            else
                                                prov.DisplayName = tabName;
                                        }
                                        // Double-tab opening providers hold more providers inside
                                        // their rule parameters; this walk renames those nested
                                        // ones, with its own try so a failure here does not skip
                                        // the outer provider's later siblings.
                                        if (prov is DoubleTabOpeningRuleParameterProviderBase doubleTabProvider) {
                                            try {
                                                foreach (var item in doubleTabProvider.RuleParameters) {
                                                    // Only parameters whose value is an
                                                    // ObservableCollectionEx<IRuleParameterExtendedProvider>
                                                    // are walked; any other value type is skipped
                                                    // because the cast gives null.
                                                    var listProp = item.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                    if (listProp != null) {
                                                        foreach (var nestedProvider in listProp) {
                                                            // Nested providers skip only the custom header sill
                                                            // and custom display name tags, so the two joined
                                                            // trimmer tags are renamed here even though they are
                                                            // kept at the outer level.
                                                            if (nestedProvider != null && nestedProvider.TAG != "CustomHeaderSill" && nestedProvider.TAG != "CustomDisplayName") {
                                                                string tabName = this.GetTabName(Ct, nestedProvider.TAG, nestedProvider.GroupName,
                                                                        nestedProvider.StudsType, mt);
                                                                if (nestedProvider is NoggingInfoVM noggingInfoVM)
                                                                    nestedProvider.DisplayName = tabName +
                                                                                        NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                                                else if (nestedProvider is NoggingBlockVm noggingBlockVm)
                                                                    nestedProvider.DisplayName = tabName + noggingBlockVm.GetIndexString();
                                                                else nestedProvider.DisplayName = tabName;
                                                            }
                                                        }
                                                    }
                                                }
                                            } catch { }
                                        }
                                    }
                                }
                            }
                        } catch { }
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Asks StudTypeUtilities.GetEnumName for a name for the stud type in this configuration,
        /// material and tab, and falls back to defaultValue, which callers fill with the provider's
        /// GroupName.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt) {
            try {
                // INVALID never reaches the lookup, so such providers always get the default
                // value.
                if (st != StudType.INVALID) {
                    var res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A null, empty or whitespace result counts as no name and also falls through
                    // to the default.
                    if (!string.IsNullOrWhiteSpace(res))
                        return res;
                }
            } catch { }
            // Also reached when the lookup throws, because the catch above ends quietly.
            return defaultValue;
        }
    }
}
