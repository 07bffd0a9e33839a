/*
 * Builds and applies the captions, tree images, preview keys and visibility flags for the
 * framing-settings tree, one node object per tree section. The parameterless constructor makes the
 * base wall layout, and the two-argument constructor swaps in a whole floor or roof layout through
 * SetTo(TreeNodesInfoVM). The static factories build on each other, each later step overriding the
 * earlier one: wall, then log, then siding, then vertical siding or batten, with nailer as a
 * separate variant. SetTo(collection) pushes the node data onto the real tree tabs, matching them
 * by TAG. GetPreviewImage and SetTabNames later read Ct and Ft to choose preview keys and
 * localized tab names.
 */
#region Usings

using System;
using System.Linq;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using PelroTro.Revit.FramingExtensions4D.Classes.Mark;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using PelroTro.Revit.FramingExtensions4D.Forms.RP;
using PelroTro.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using PelroTro.Revit.FramingExtensions4D.Forms.sub;

#endregion

namespace PelroTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    ///     NodeViewModel
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        ///     Ft
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft;}
            set { _ft = value; ;}
        }

        /// <summary>
        /// Defaults to FloorFrame only until a constructor runs; the two-argument constructor
        /// always overwrites it, and for floor and roof layouts SetTo copies the factory's value
        /// over it again.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Not set by any initializer, so a wall layout built by the constructor alone keeps the
        /// enum's default value until a factory or SetTo assigns it. GetPreviewImage and
        /// SetTabNames both branch on it.
        /// </summary>
        private Config.ConfigurationType ct;

        /// <summary>
        ///     Ct
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get { return ct;}
            set { ct = value; ;}
        }

        /// <summary>
        /// Every node field starts from these shared wall-layout strings. The floor, roof, log,
        /// nailer, siding and batten factories then overwrite the image, preview key, caption and
        /// visibility field by field.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", "WallFrame");

        /// <summary>
        ///     CommonSettings
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings;}
            // Replacing the node object, rather than editing it, is how SetTo(TreeNodesInfoVM)
            // moves a whole layout into another instance. Code that reads the backing field after
            // such a call sees the new object.
            set { _commonSettings = value; ;}
        }

        /// <summary>
        /// This literal caption never reaches the tree unchanged, because the parameterless
        /// constructor always replaces WallFraming's DisplayName with a caption built from the
        /// global frame-host state.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Wall_Framing.png",
            "WallFraming", "OpeningFrame");

        /// <summary>
        ///     WallFraming
        /// </summary>
        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming;}
            set { _wallFraming = value; ;}
        }

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "WindowFraming");

        /// <summary>
        ///     WindowFraming
        /// </summary>
        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming;}
            set { _windowFraming = value; ;}
        }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");

        /// <summary>
        ///     DoorFraming
        /// </summary>
        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming;}
            set { _doorFraming = value; ;}
        }

        /// <summary>
        /// The opening, window and door nodes are the ones GetPreviewImage falls back to when a
        /// stud type has no dedicated preview key.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");

        /// <summary>
        ///     OpeningFraming
        /// </summary>
        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming;}
            set { _openingFraming = value; ;}
        }

        /// <summary>
        /// The English literal is overwritten by a localized caption in the parameterless
        /// constructor, which runs for every instance. The same holds for TConnection.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM("L Connection",
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");

        /// <summary>
        ///     LConnection
        /// </summary>
        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection;}
            set { _lConnection = value; ;}
        }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM("T Connection",
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");

        /// <summary>
        ///     TConnection
        /// </summary>
        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection;}
            set { _tConnection = value; ;}
        }

        /// <summary>
        /// The caption key used here differs from the key the parameterless constructor later
        /// assigns. The constructor's value is the one shown.
        /// </summary>
        private TreeNodeInfoVM _fConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
                "FConnection",
                "OpeningFrame");

        /// <summary>
        ///     FConnection
        /// </summary>
        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection;}
            set { _fConnection = value; ;}
        }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", "OpeningFrame");

        /// <summary>
        ///     VConnection
        /// </summary>
        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection;}
            set { _vConnection = value; ;}
        }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge", "OpeningFrame");

        /// <summary>
        ///     Ridge
        /// </summary>
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge;}
            set { _ridge = value; ;}
        }

        /// <summary>
        /// Both nogging nodes pass the same third argument, "Nogging". Their tree tabs are still
        /// told apart by the tab TAGs "Nogging"/"Nogging2" or "Bridging"/"Bridging2" in
        /// SetTo(collection).
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Nogging");

        /// <summary>
        ///     Nogging
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging;}
            set { _nogging = value; ;}
        }

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Bridging");

        /// <summary>
        ///     Nogging2
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2;}
            set { _nogging2 = value; ;}
        }

        /// <summary>
        /// This node and the next several nodes all pass "Nogging" as their third constructor
        /// argument. What separates them is the last argument and which property SetTo(collection)
        /// maps each tab TAG onto.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");

        /// <summary>
        ///     VerticalNogging
        /// </summary>
        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging;}
            set { _verticalNogging = value; ;}
        }

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");

        /// <summary>
        ///     CutOpenings
        /// </summary>
        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings;}
            set { _cutOpenings = value; ;}
        }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging", "AddHorElement");

        /// <summary>
        ///     HorAdditionalElements
        /// </summary>
        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements;}
            set { _horAdditionalElements = value; ;}
        }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddVerHoles");

        /// <summary>
        ///     VertHolesElements
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements;}
            set { _vertHolesElements = value; ;}
        }

        /// <summary>
        /// Starts with the vertical-holes image and shares its last argument with
        /// DetailsOnHorElements. The floor and roof factories then give both detail nodes the
        /// DetailsOnHorizontal image.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");

        /// <summary>
        ///     DetailsOnStud
        /// </summary>
        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud;}
            set { _detailsOnStud = value; ;}
        }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");

        /// <summary>
        ///     DetailsOnHorElements
        /// </summary>
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements;}
            set { _detailsOnHorElements = value; ;}
        }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
            "Nogging", "AddVerElement");

        /// <summary>
        ///     VerAdditionalElements
        /// </summary>
        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements;}
            set { _verAdditionalElements = value; ;}
        }

        /// <summary>
        /// In the log and nailer layouts Brace is hidden. Siding-based layouts recompute its
        /// visibility through IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace", "Bracing");

        /// <summary>
        ///     Brace
        /// </summary>
        public TreeNodeInfoVM Brace
        {
            get { return _brace;}
            set { _brace = value; ;}
        }

        /// <param name="ft">ft</param>
        /// <param name="mt">mt</param>
        public TreeNodesInfoVM(
            FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            // Ft is set first so wall layouts keep it. For floor and roof, SetTo below overwrites
            // it with the factory's value.
            this.Ft = ft;
            // WallFrame keeps the field-initializer nodes as they are. Every other host type
            // replaces all nodes with a prebuilt layout.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // GetRoofInfo builds a separate instance and SetTo(this) copies its node
                    // references, Ct and Ft into this object. From here on, _nogging and _nogging2
                    // point at the roof nodes, and Ct becomes Wood.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Any host type that is neither WallFrame nor RoofFrame gets the floor layout,
                    // and SetTo also sets Ft to FloorFrame whatever ft was.
                    GetFloorInfo().SetTo(this);
                }
            }

            // Runs after the layout swap, so it edits whichever nogging nodes are now in place.
            // For floor and roof hosts, the Bridging.png images set here are replaced again a few
            // lines below.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Runs for every material and host type. For floor and roof layouts this replaces the
            // prefixed key that GetFloorInfo or GetRoofInfo built, so Nogging2's preview key ends
            // up as plain Bridging in all cases.
            _nogging2.PreviewResourceImage = "Bridging";
            // Only non-wall hosts get host-specific nogging images, so the steel Bridging.png
            // images survive only on wall layouts.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum member name becomes a folder name. For example, RoofFrame gives
                // Tree\RoofFrame\Noging.png for Nogging and Tree\RoofFrame\ContinuousNoging.png
                // for Nogging2.
                string ftName = ft.ToString();
                _nogging.ResourceImage =
                    $"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{ftName}\\Noging.png";
                _nogging2.ResourceImage =
                    $"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{ftName}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        ///     TreeNodes V
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the global frame-host string and the localized "Framing" caption
            // joined by one space. Because it is read at construction, instances built under
            // different global states carry different captions.
            _wallFraming.DisplayName =
                $"{GLOBAL_STATE.GetFrameHostString()} {FramingLocalizationUtils.GetString("globalCaptionFraming")}";
            // A roof state replaces the composed caption entirely with the roof-specific
            // stud/plate caption.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // Localizes the connection captions for every instance, overriding the English
            // literals and the differing FConnection key from the field initializers.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        ///     Create floor info
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor on purpose. The two-argument constructor calls
            // GetFloorInfo for non-wall hosts, so calling it here would recurse without end.
            TreeNodesInfoVM floor = new TreeNodesInfoVM();
            floor.Ft = FrameHostType.FloorFrame;
            // Wood is what later makes GetPreviewImage use the "Floor" prefix for this non-wall
            // layout.
            floor.Ct = Config.ConfigurationType.Wood;
            // Each node image moves into the Tree\FloorFrame folder, keeping the same file name as
            // the wall layout.
            floor.CommonSettings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Common_Settings.png";
            floor.WallFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Wall_Framing.png";
            floor.WindowFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Window_Framing.png";
            floor.DoorFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Door_Framing.png";
            floor.OpeningFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Opening_Framing.png";
            floor.LConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\L_Connections.png";
            floor.TConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\T_Connections.png";
            floor.FConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Free_End_Connection.png";
            floor.VConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\V_Connections.png";
            floor.Ridge.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Ridge.png";
            floor.Nogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Noging.png";
            floor.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\ContinuousNoging.png";
            // VerticalNogging reuses the continuous-nogging image that Nogging2 also gets.
            floor.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\ContinuousNoging.png";
            floor.Brace.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\Bracing.png";

            floor.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\AddHor.png";
            floor.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\AddVer.png";
            floor.CutOpenings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\CutOpenings.png";
            floor.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // DetailsOnStud and DetailsOnHorElements share the DetailsOnHorizontal image in the
            // floor layout.
            floor.DetailsOnStud.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\DetailsOnHorizontal.png";
            floor.VertHolesElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\FloorFrame\\VerticalHoles.png";


            // Set directly rather than prefixed. CommonSettings is also left out of the prefix
            // list below, so it does not become "FloorFloorWallFrame".
            floor.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // The caption keys switch to their floor variants. VerAdditionalElements gets the same
            // key it was built with.
            floor.VerAdditionalElements.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            floor.DetailsOnStud.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            floor.DetailsOnHorElements.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");

            floor.CutOpenings.DisplayName =
                FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");

            floor.VertHolesElements.DisplayName =
                FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Window framing and the ridge stay visible; door framing and the L, T and V
            // connection nodes are hidden. Nodes not listed keep the visibility they were created
            // with. SetTo(collection) applies these flags to the real tabs only when OPEN_ALL_TREE
            // is off.
            floor.WindowFraming.IsVisible = true;
            floor.DoorFraming.IsVisible = false;
            floor.Ridge.IsVisible = true;
            floor.LConnection.IsVisible = false;
            floor.TConnection.IsVisible = false;
            floor.VConnection.IsVisible = false;


            floor.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Prefixes each listed preview key once, since the instance is fresh. For example, a
            // key of OpeningFrame becomes FloorOpeningFrame. CommonSettings, the
            // additional-element, hole and detail nodes are not in the list and keep their keys.
            string frameType = "Floor";
            floor.WallFraming.PreviewResourceImage = frameType + floor.WallFraming.PreviewResourceImage;
            floor.WindowFraming.PreviewResourceImage = frameType + floor.WindowFraming.PreviewResourceImage;
            floor.DoorFraming.PreviewResourceImage = frameType + floor.DoorFraming.PreviewResourceImage;
            floor.OpeningFraming.PreviewResourceImage = frameType + floor.OpeningFraming.PreviewResourceImage;
            floor.LConnection.PreviewResourceImage = frameType + floor.LConnection.PreviewResourceImage;
            floor.TConnection.PreviewResourceImage = frameType + floor.TConnection.PreviewResourceImage;
            floor.FConnection.PreviewResourceImage = frameType + floor.FConnection.PreviewResourceImage;
            floor.VConnection.PreviewResourceImage = frameType + floor.VConnection.PreviewResourceImage;
            floor.Ridge.PreviewResourceImage = frameType + floor.Ridge.PreviewResourceImage;
            floor.Nogging.PreviewResourceImage = frameType + floor.Nogging.PreviewResourceImage;
            floor.Nogging2.PreviewResourceImage = frameType + floor.Nogging2.PreviewResourceImage;
            floor.VerticalNogging.PreviewResourceImage = frameType + floor.VerticalNogging.PreviewResourceImage;
            // Brace's key is assigned its own value, so it stays without the "Floor" prefix.
            floor.Brace.PreviewResourceImage = floor.Brace.PreviewResourceImage;
            return floor;
        }

        /// <summary>
        ///     Create roof info
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Mirrors GetFloorInfo with the Tree\RoofFrame folder and the "Roof" prefix. It uses
            // the parameterless constructor for the same recursion reason, and the local variable
            // is still named floor.
            TreeNodesInfoVM floor = new TreeNodesInfoVM();
            floor.Ft = FrameHostType.RoofFrame;
            // Ct is Wood here too. GetPreviewImage gives any non-wall Wood layout the "Floor"
            // prefix, whereas the keys built below use "Roof".
            floor.Ct = Config.ConfigurationType.Wood;
            floor.CommonSettings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Common_Settings.png";
            floor.WallFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Wall_Framing.png";
            floor.WindowFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Window_Framing.png";
            floor.DoorFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Door_Framing.png";
            floor.OpeningFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Opening_Framing.png";
            floor.LConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\L_Connections.png";
            floor.TConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\T_Connections.png";
            floor.FConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Free_End_Connection.png";
            floor.VConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\V_Connections.png";
            floor.Ridge.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Ridge.png";
            floor.Nogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Noging.png";
            floor.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\ContinuousNoging.png";
            floor.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\ContinuousNoging.png";
            floor.Brace.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\Bracing.png";

            floor.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\AddHor.png";
            floor.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\AddVer.png";
            floor.CutOpenings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\CutOpenings.png";
            floor.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\DetailsOnHorizontal.png";
            floor.DetailsOnStud.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\DetailsOnHorizontal.png";
            floor.VertHolesElements.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\RoofFrame\\VerticalHoles.png";


            // Set outright and left out of the prefix list, so the final key is exactly
            // RoofWallFrame.
            floor.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            floor.VerAdditionalElements.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            // The roof layout reuses the floor caption keys for the detail, hole and ridge nodes.
            floor.DetailsOnStud.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            floor.DetailsOnHorElements.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");

            floor.CutOpenings.DisplayName =
                FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");

            floor.VertHolesElements.DisplayName =
                FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Same visibility pattern as the floor layout: window framing and ridge shown, door
            // framing and the L, T and V connections hidden.
            floor.WindowFraming.IsVisible = true;
            floor.DoorFraming.IsVisible = false;
            floor.Ridge.IsVisible = true;
            floor.LConnection.IsVisible = false;
            floor.TConnection.IsVisible = false;
            floor.VConnection.IsVisible = false;


            floor.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Prefixes the listed keys once with "Roof". For example, OpeningFrame becomes
            // RoofOpeningFrame; Brace again keeps its own key.
            string frameType = "Roof";
            floor.WallFraming.PreviewResourceImage = frameType + floor.WallFraming.PreviewResourceImage;
            floor.WindowFraming.PreviewResourceImage = frameType + floor.WindowFraming.PreviewResourceImage;
            floor.DoorFraming.PreviewResourceImage = frameType + floor.DoorFraming.PreviewResourceImage;
            floor.OpeningFraming.PreviewResourceImage = frameType + floor.OpeningFraming.PreviewResourceImage;
            floor.LConnection.PreviewResourceImage = frameType + floor.LConnection.PreviewResourceImage;
            floor.TConnection.PreviewResourceImage = frameType + floor.TConnection.PreviewResourceImage;
            floor.FConnection.PreviewResourceImage = frameType + floor.FConnection.PreviewResourceImage;
            floor.VConnection.PreviewResourceImage = frameType + floor.VConnection.PreviewResourceImage;
            floor.Ridge.PreviewResourceImage = frameType + floor.Ridge.PreviewResourceImage;
            floor.Nogging.PreviewResourceImage = frameType + floor.Nogging.PreviewResourceImage;
            floor.Nogging2.PreviewResourceImage = frameType + floor.Nogging2.PreviewResourceImage;
            floor.VerticalNogging.PreviewResourceImage = frameType + floor.VerticalNogging.PreviewResourceImage;
            floor.Brace.PreviewResourceImage = floor.Brace.PreviewResourceImage;
            return floor;
        }

        /// <summary>
        ///     Log info
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Starts from the wall layout. The default material is Wood, so neither the floor/roof
            // swap nor the steel images apply, and Ct becomes WoodLog, which GetPreviewImage maps
            // to the "Log" prefix.
            TreeNodesInfoVM wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            wall.Ct = Config.ConfigurationType.WoodLog;
            // The log layout takes its images from the Tree\Log folder, and most preview keys
            // point at LogWallFrame or LogOpeningFrame.
            wall.CommonSettings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Common_Settings.png";
            wall.CommonSettings.PreviewResourceImage = "LogWallFrame";

            wall.WallFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Wall_Framing.png";
            wall.WindowFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Window_Framing.png";
            // Window, door and opening framing all share the LogOpeningFrame key at this point.
            // DoorFraming's key is replaced again further down.
            wall.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            wall.DoorFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Door_Framing.png";
            wall.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            wall.OpeningFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Opening_Framing.png";
            wall.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            wall.LConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\L_Connections.png";
            wall.TConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\T_Connections.png";
            wall.FConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Free_End_Connection.png";
            wall.VConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\V_Connections.png";
            wall.Ridge.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Ridge.png";
            wall.Nogging.PreviewResourceImage = "LogOpeningFrame";
            wall.Nogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Noging.png";
            wall.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            wall.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Noging.png";

            // VerticalNogging keeps its own SecondaryNoging image in the log folder, unlike the
            // two horizontal nogging nodes.
            wall.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            wall.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\SecondaryNoging.png";
            // A literal, unlocalized caption. GetSidingInfo and GetBattenInfo replace it for the
            // layouts built on top of this one.
            wall.Nogging.DisplayName = "Wood Log";

            wall.Brace.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Log\\Bracing.png";
            // Brace and Ridge are hidden, all four connection nodes are shown, and the hole and
            // detail nodes are hidden. GetSidingInfo later changes several of these flags for the
            // layouts built on it.
            wall.Brace.IsVisible = false;
            wall.Ridge.IsVisible = false;
            wall.LConnection.IsVisible = true;
            wall.TConnection.IsVisible = true;
            wall.VConnection.IsVisible = true;
            wall.FConnection.IsVisible = true;
            wall.CutOpenings.IsVisible = false;
            wall.HorAdditionalElements.IsVisible = true;
            wall.DetailsOnStud.IsVisible = false;
            wall.VerAdditionalElements.IsVisible = true;
            wall.VertHolesElements.IsVisible = false;
            wall.DetailsOnHorElements.IsVisible = false;
            // This second assignment is the one that stays, so DoorFraming previews with the
            // bottom-plate-cut key rather than LogOpeningFrame.
            wall.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            wall.LConnection.PreviewResourceImage = "LogOpeningFrame";
            wall.TConnection.PreviewResourceImage = "LogOpeningFrame";
            wall.FConnection.PreviewResourceImage = "LogOpeningFrame";
            wall.VConnection.PreviewResourceImage = "LogOpeningFrame";
            
            // As the last assignment, this decides Nogging2's image: the shared Tree\Noging.png,
            // not the Log-folder image set above.
            wall.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Noging.png";
            
            
            return wall;
        }

        /// <summary>
        ///     Nailer info
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Like the log layout it starts from a plain wood wall layout. Ct comes from the
            // caller, and images come from the Tree\Nail folder.
            TreeNodesInfoVM wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            wall.Ct = cf;
            wall.CommonSettings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Common_Settings.png";
            // Only CommonSettings gets a nailer-specific preview key. The other nodes keep the
            // wall layout's keys.
            wall.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            wall.WallFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Wall_Framing.png";
            wall.WindowFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Window_Framing.png";
            wall.DoorFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Door_Framing.png";
            wall.OpeningFraming.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Opening_Framing.png";
            wall.LConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\L_Connections.png";
            wall.TConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\T_Connections.png";
            wall.FConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Free_End_Connection.png";
            wall.VConnection.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\V_Connections.png";
            wall.Ridge.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Ridge.png";
            wall.Nogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Noging.png";
            wall.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Noging.png";

            wall.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\SecondaryNoging.png";

            wall.Brace.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Nail\\Bracing.png";
            // Brace is always hidden. Nogging is shown unless the concrete tool hides it, and
            // Nogging2 is always shown.
            wall.Brace.IsVisible = false;
            wall.Nogging.IsVisible = IsHorizontalNoggingVisible(wall.Ct);
            wall.Nogging2.IsVisible = true;
            // TConnection is assigned twice in this block. The later true at the end is its final
            // value.
            wall.TConnection.IsVisible = false;
            wall.DetailsOnStud.IsVisible = false;
            wall.CutOpenings.IsVisible = false;
            wall.HorAdditionalElements.IsVisible = true;
            wall.VerAdditionalElements.IsVisible = true;
            wall.VertHolesElements.IsVisible = false;
            wall.DetailsOnHorElements.IsVisible = false;
            wall.TConnection.IsVisible = true;
            return wall;
        }

        /// <summary>
        ///     Vertical siding info
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Builds on GetSidingInfo, which builds on GetLogInfo, so every property not set here
            // keeps the siding value, or else the log value.
            TreeNodesInfoVM wall = GetSidingInfo(ft);
            // VerticalSiding gives the "VerticalSiding" prefix in GetPreviewImage.
            wall.Ct = Config.ConfigurationType.VerticalSiding;
            wall.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            wall.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            wall.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            wall.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            wall.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            wall.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Nogging2 uses the shared tree image, and both horizontal nogging nodes preview with
            // the log opening key.
            wall.Nogging2.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\Noging.png";
            wall.Nogging.PreviewResourceImage = "LogOpeningFrame";
            wall.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // Two consecutive assignments. The second one decides, so VerticalNogging shows
            // VerticalNoging.png, the same image CommonSettings gets next.
            wall.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\VerticalSiding\\Noging.png";
            wall.VerticalNogging.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\VerticalSiding\\VerticalNoging.png";
            wall.CommonSettings.ResourceImage =
                "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                + "Tree\\VerticalSiding\\VerticalNoging.png";

            return wall;
        }

        /// <summary>
        ///     Siding info
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Starts from the log layout, inheriting its images, preview keys and visibility until
            // they are overwritten here. The ft argument is passed on unchanged.
            TreeNodesInfoVM wall = GetLogInfo(ft);
            // Siding shares the "Log" prefix with WoodLog in GetPreviewImage.
            wall.Ct = Config.ConfigurationType.Siding;
            wall.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            wall.Nogging.DisplayName =
                FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            wall.VerticalNogging.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Floor and roof siding use flooring images. The folder is the host word plus
            // "_Flooring"; for example, a RoofFrame host reads from Tree\Roof_Flooring, and any
            // other non-wall host reads from Tree\Floor_Flooring.
            if (ft != FrameHostType.WallFrame)
            {
                string frameType = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameType = "Roof";
                }

                wall.CommonSettings.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Common_Settings.png";

                wall.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                wall.WallFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Wall_Framing.png";
                wall.WindowFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Window_Framing.png";
                wall.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                wall.DoorFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Door_Framing.png";
                wall.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                wall.OpeningFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Opening_Framing.png";
                wall.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                wall.LConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\L_Connections.png";
                wall.TConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\T_Connections.png";
                wall.FConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Free_End_Connection.png";
                wall.VConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\V_Connections.png";
                wall.Ridge.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Ridge.png";
                // Both horizontal nogging nodes show the flooring Common_Settings image and
                // preview with the log opening key.
                wall.Nogging.PreviewResourceImage = "LogOpeningFrame";
                wall.Nogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Common_Settings.png";
                wall.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                wall.Nogging2.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Common_Settings.png";

                wall.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                wall.VerticalNogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\FLFlooring.png";
                // A literal caption, kept because the visibility block below does not rename
                // Nogging2.
                wall.Nogging2.DisplayName = "Flooring";

                wall.Brace.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Flooring\\Bracing.png";

                wall.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // In flooring layouts the wall, window, free-end and both vertical and secondary
                // nogging nodes are shown, while door, L, T, V and Brace are hidden. The block
                // after the if/else then recomputes Brace and Ridge.
                wall.WallFraming.IsVisible = true;
                wall.WindowFraming.IsVisible = true;
                wall.DoorFraming.IsVisible = false;
                wall.LConnection.IsVisible = false;
                wall.FConnection.IsVisible = true;
                wall.Ridge.IsVisible = IsRidgeVisible(wall.Ct);
                wall.VConnection.IsVisible = false;
                wall.TConnection.IsVisible = false;
                wall.Nogging2.IsVisible = true;
                wall.Brace.IsVisible = false;
                wall.VerticalNogging.IsVisible = true;
                wall.Nogging.IsVisible = IsHorizontalNoggingVisible(wall.Ct);
                // The flooring captions replace the siding captions set at the top of the method
                // for both VerticalNogging and Nogging.
                wall.VerticalNogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                wall.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // These nodes come from the plain frame folders, for example Tree\RoofFrame, which
                // are the same folders GetFloorInfo and GetRoofInfo use.
                wall.VerAdditionalElements.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}Frame\\AddVer.png";
                wall.HorAdditionalElements.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}Frame\\AddHor.png";
                wall.CutOpenings.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log images except for the vertical and secondary nogging
                // nodes. VerticalNogging's image is assigned twice in this branch, and the later
                // VerticalNoging.png is the one that stays.
                wall.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                wall.VerticalNogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\VerticalSiding\\Noging.png";
                wall.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                wall.Nogging2.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\Noging.png";

                wall.VerticalNogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\VerticalSiding\\VerticalNoging.png";
                // Wall siding previews door framing with the log bottom-plate-cut key and all
                // connections with the log opening key.
                wall.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                wall.LConnection.PreviewResourceImage = "LogOpeningFrame";
                wall.TConnection.PreviewResourceImage = "LogOpeningFrame";
                wall.FConnection.PreviewResourceImage = "LogOpeningFrame";
                wall.VConnection.PreviewResourceImage = "LogOpeningFrame";

                wall.LConnection.IsVisible = true;
                wall.FConnection.IsVisible = true;
                wall.Ridge.IsVisible = IsRidgeVisible(wall.Ct);
                wall.TConnection.IsVisible = true;
            }

            // Runs after either branch. CutOpenings becomes visible, which overrides the log
            // layout's hidden flag. Ridge and Brace are recomputed from the concrete-tool check,
            // so the branch-level Ridge assignments end with the same value.
            wall.CutOpenings.IsVisible = true;
            wall.Ridge.IsVisible = IsRidgeVisible(wall.Ct);
            wall.HorAdditionalElements.IsVisible = true;
            wall.VerAdditionalElements.IsVisible = true;
            wall.Brace.IsVisible = IsBraceVisible(wall.Ct);
            wall.DetailsOnStud.IsVisible = false;
            wall.VertHolesElements.IsVisible = false;
            wall.DetailsOnHorElements.IsVisible = false;
            return wall;
        }

        /// <summary>
        ///     Ridge visible
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            // The result comes from IsConcreteVisible; the configuration type does not change the
            // answer.
            return IsConcreteVisible();
        }

        /// <summary>
        ///     Brace visible
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            // Uses the same concrete-tool check as ridge visibility.
            return IsConcreteVisible();
        }

        /// <summary>
        ///     Horizontal noggin visible
        /// </summary>
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            // Also uses the concrete-tool check. Nailer and flooring layouts call this for the
            // Nogging node.
            return IsConcreteVisible();
        }

        /// <summary>
        ///     Is concrete visible
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // True whenever the concrete tool is not active. When it is active, the node is shown
            // only if OPEN_ALL_TREE is on. For example, concrete tool on with OPEN_ALL_TREE off
            // gives false and hides the node.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        ///     Create batten
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Builds on the siding layout for the same ft, so the ft-specific flooring images from
            // GetSidingInfo are in place before the batten ones override them.
            TreeNodesInfoVM wall = GetSidingInfo(ft);
            // Batting gives the "Batten" prefix in GetPreviewImage.
            wall.Ct = Config.ConfigurationType.Batting;
            wall.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            wall.Nogging.DisplayName = "Horizontal Siding";

            // Every opening, nogging and connection preview is first set to BattenOpeningFrame.
            // The floor/roof branch below then changes L, T and free-end connections to
            // BattenFreeEnd.
            wall.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            wall.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            wall.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            wall.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            wall.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            wall.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            wall.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            wall.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            wall.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            wall.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame)
            {
                string frameType = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameType = "Roof";
                }

                // The non-wall batten folder is the host word plus "_Batten"; for example,
                // Tree\Roof_Batten for a RoofFrame host.
                wall.CommonSettings.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Common_Settings.png";
                wall.WallFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Wall_Framing.png";
                wall.WindowFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Window_Framing.png";
                wall.DoorFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Door_Framing.png";
                wall.OpeningFraming.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Opening_Framing.png";
                wall.LConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\L_Connections.png";
                wall.TConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\T_Connections.png";
                wall.FConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Free_End_Connection.png";
                wall.VConnection.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\V_Connections.png";
                wall.Ridge.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Ridge.png";
                wall.Nogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Noging.png";
                wall.Nogging2.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Noging.png";

                // The one exception is VerticalNogging, which reads from the plain frame folder,
                // for example Tree\FloorFrame\ContinuousNoging.png.
                wall.VerticalNogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}Frame\\ContinuousNoging.png";
                wall.Brace.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + $"Tree\\{frameType}_Batten\\Bracing.png";

                wall.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                wall.Nogging.DisplayName = "Batten";
                wall.LConnection.PreviewResourceImage = "BattenFreeEnd";
                wall.TConnection.PreviewResourceImage = "BattenFreeEnd";
                wall.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Floor and roof battens show wall framing, free-end connection and
                // VerticalNogging, and hide L and T connections and Nogging2.
                wall.WallFraming.IsVisible = true;
                wall.LConnection.IsVisible = false;
                wall.FConnection.IsVisible = true;
                wall.Ridge.IsVisible = IsRidgeVisible(wall.Ct);
                wall.TConnection.IsVisible = false;
                wall.Nogging2.IsVisible = false;
                wall.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens become horizontal-nailer layouts with localized nailer captions on
                // both nogging nodes.
                wall.VerticalNogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\Log\\SecondaryNoging.png";
                wall.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                wall.Nogging2.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Nogging's image is assigned twice in a row, and the HorizontalNailer one
                // decides. CommonSettings gets that same image.
                wall.Nogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\Noging.png";
                wall.Nogging.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\HorizontalNailer\\Noging.png";
                wall.CommonSettings.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\HorizontalNailer\\Noging.png";
                wall.Nogging2.ResourceImage =
                    "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\"
                    + "Tree\\Noging.png";
                wall.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                wall.LConnection.IsVisible = true;
                wall.FConnection.IsVisible = true;
                wall.Ridge.IsVisible = IsRidgeVisible(wall.Ct);
            }

            // Runs after both branches, so every batten layout ends with the vertical-nogging
            // caption, replacing the siding caption inherited from GetSidingInfo.
            wall.VerticalNogging.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return wall;
        }

        /// <summary>
        ///     SetTo
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            // Copies references, not copies of the nodes. Afterwards both instances share the same
            // node objects, so an edit through either one shows in both. A null target leaves
            // everything unchanged.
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
        ///     SetTo
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Each lookup sits in its own try, so one failing tab does not stop the rest. If
            // TreeTabs is null, every FirstOrDefault throws and is swallowed, and nothing changes.
            // A TAG that matches no tab yields null, which the private SetTo ignores.
            try
            {
                try
                {
                    // If several tabs share a TAG, only the first one receives the node data.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch
                {

                }

                try
                {
                    // Bridging tabs feed the same Nogging node as Nogging tabs, and Bridging2
                    // feeds Nogging2, so a tree using either naming gets the same data.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch
                {

                }

                try
                {
                    // The tab TAG is VerHoleElements while the node property is VertHolesElements.
                    // A change to either name must keep this mapping intact.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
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
        ///     SetTo
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // Swallows any exception. For example, a null nodeInfo throws on the first read,
            // leaving realNode untouched.
            try
            {
                if (realNode != null)
                {
                    // The caption and image are always pushed, so tab names set here can later be
                    // replaced by SetTabNames.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // When OPEN_ALL_TREE is on, the real tab keeps its current visibility, so the
                    // layout's hidden flags do not close any section.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        ///     Preview image
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // Picks a prefix from Ct that is added to the front of every dedicated preview key.
            // Configuration types not listed, and Wood on a wall host, leave the prefix empty.
            string frameType = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    frameType = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    frameType = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    frameType = "Batten";
                    break;
                // Wood on any non-wall host, roof included, gives the "Floor" prefix.
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        frameType = "Floor";
                    }

                    break;
            }

            try
            {
                // Window and opening tabs share one key set, door tabs have their own, and any
                // other tag goes to the wall-framing keys.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                // For example, Ct Batting, tag "WindowFraming" and HeaderStud
                                // return BattenWindowFraming_Header.
                                return frameType + "WindowFraming_Header";
                            case StudType.KingStud:
                                return frameType + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return frameType + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frameType + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return frameType + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return frameType + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return frameType + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return frameType + "WindowFraming_Bottom_Trimmer_Studs";
                        }
                        // A stud type without a window key falls back to the window node's own
                        // preview key, which is not prefixed again.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return frameType + "DoorFraming_Header";
                            case StudType.KingStud:
                                return frameType + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill key, for example
                                // VerticalSidingWindowFraming_Sill.
                                return frameType + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return frameType + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return frameType + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return frameType + "DoorFraming_Top_Cripple_Studs";
                            // These two stud types break out so that they get the door node's own
                            // preview key.
                            case StudType.BottomCripleStud:
                            case StudType.BottomTrimmerStud:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // Here the tag matters only for bottom studs and nogging studs. Every
                        // other stud type maps to a fixed wall-framing key.
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return frameType + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Bottom studs choose the cut or not-cut bottom-plate key from the
                                // tag; any other tag gives the plain bottom-plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return frameType +
                                               "WallFraming_Bottom_Plate_Cut";

                                    case "Bottom_Plate__Not_Cut":
                                        return frameType +
                                               "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return frameType +
                                               "WallFraming_Bottom_Plate";

                                }
                            case StudType.NoggingStud:
                                // The tag itself becomes the key. For example, Ct Siding with tag
                                // "Bridging" returns LogBridging.
                                return frameType + tag;
                            case StudType.VerticalStud:
                                return frameType + "WallFraming_Vertical_Stud";
                            default:
                                // Any other stud type previews with the prefixed opening frame
                                // key, for example FloorOpeningFrame.
                                return frameType + "OpeningFrame";
                        }
                }
            }
            catch
            {

            }

            // Reached only when the switch throws, because every switch path above returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        ///     Set tree tab names
        /// </summary>
        public void SetTabNames(
            ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // Renames the parameter providers of every tab, each tab inside its own try, so a
            // failure in one tab skips only that tab. A null collection does nothing.
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended tab in treeTabs)
                    {
                        try
                        {
                            // Tabs that are null or have no provider list are skipped.
                            if (tab?.RuleParamProvider == null)
                            {
                                continue;
                            }

                            #region Exclusions

                            // These tabs keep their provider names; none of their providers are
                            // renamed, nested ones included.
                            if (tab.TAG == "DetailsOnHorElements" ||
                                tab.TAG == "VerHoleElements" ||
                                tab.TAG == "DetailsOnStud" ||
                                tab.TAG == "AdditionalDetails" ||
                                tab.TAG == "HorAdditionalElements")
                            {
                                continue;
                            }

                            #endregion

                            foreach (IRuleParameterExtendedProvider pr in tab.RuleParamProvider)
                            {
                                #region Exclusions

                                // Providers tagged CustomDisplayName keep their names and are not
                                // searched for nested providers either.
                                if (pr.TAG == "CustomDisplayName")
                                {
                                    continue;
                                }

                                #endregion

                                // These three tags keep their own caption. They are still checked
                                // below for nested double-tab providers.
                                if (pr.TAG != "CustomHeaderSill" &&
                                    pr.TAG != "JoinedOpeningBottomTrimmer"
                                    && pr.TAG != "JoinedTrimmerCustomType")
                                {
                                    // The caption comes from the stud type when possible;
                                    // otherwise the provider's group name is used.
                                    string name = GetTabName(Ct, pr.TAG, pr.GroupName, pr.StudsType, mt);
                                    switch (pr)
                                    {
                                        // Nogging providers get an index-based suffix from
                                        // NoggingInfoVM, added straight after the caption.
                                        case NoggingInfoVM vm:
                                            pr.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(vm.Index);
                                            break;
                                        // Block providers take their suffix from their own
                                        // GetIndexString.
                                        case NoggingBlockVm vm:
                                            pr.DisplayName = name + vm.GetIndexString();
                                            break;
                                        default:
                                            pr.DisplayName = name;
                                            break;
                                    }
                                }

                                // Double-tab opening providers hold further providers inside their
                                // rule parameters, and those are renamed with the same scheme.
                                if (pr is DoubleTabOpeningRuleParameterProviderBase tabProvider)
                                {
                                    try
                                    {
                                        foreach (RuleParameterExtended ruleParameterExtended in tabProvider
                                            .RuleParameters)
                                        {
                                            // Only rule parameters whose value is a provider
                                            // collection are searched; other values are left
                                            // alone.
                                            if (ruleParameterExtended.ValueObject is
                                                    ObservableCollectionEx<IRuleParameterExtendedProvider> oc
                                                )
                                            {
                                                foreach (IRuleParameterExtendedProvider provider in oc)
                                                {
                                                    if (provider == null)
                                                    {
                                                        continue;
                                                    }

                                                    // The nested skip list differs from the outer one:
                                                    // only CustomHeaderSill and CustomDisplayName are
                                                    // skipped, so nested JoinedOpeningBottomTrimmer or
                                                    // JoinedTrimmerCustomType providers are renamed.
                                                    if (provider.TAG == "CustomHeaderSill" ||
                                                        provider.TAG == "CustomDisplayName")
                                                    {
                                                        continue;
                                                    }

                                                    string name = GetTabName(Ct, provider.TAG, provider.GroupName,
                                                        provider.StudsType, mt);
                                                    switch (provider)
                                                    {
                                                        case NoggingInfoVM vm:
                                                            provider.DisplayName = name +
                                                                                   NoggingInfoVM
                                                                                       .GetRomanNumberFromIndexSkipFirst(
                                                                                           vm.Index);
                                                            break;
                                                        case NoggingBlockVm vm:
                                                            provider.DisplayName = name + vm.GetIndexString();
                                                            break;
                                                        default:
                                                            provider.DisplayName = name;
                                                            break;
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
                }
            }
            catch
            {

            }
        }

        /// <summary>
        ///     GetTabName
        /// </summary>
        private string GetTabName(
            Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID means the provider has no stud type, so the group name is returned
                // without a lookup.
                if (st != StudType.INVALID)
                {
                    // The lookup uses the configuration type, material and tab tag as well as the
                    // stud type, so the same stud can get different captions in different layouts.
                    string res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A null, empty or whitespace-only result counts as no name, and the group
                    // name is used instead.
                    if (!String.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch
            {

            }

            // Also reached when the lookup throws, so a failing lookup shows the group name rather
            // than leaving the old caption.
            return defaultValue;
        }

    }
}
