/*
 * Gives a tree tab two pictures, an inner 2D image and an outer 3D image, whose pack URIs are
 * built from BaseImagePath and BaseImageName. Subclasses set those two fields and then call
 * SetDefaultImages. When the view fires MouseEnterCommand with a UiGroupCaption, the caption's
 * image suffixes select variant files, and MouseLeaveCommand restores the defaults. Before use,
 * each path is rerouted through GLOBAL_STATE to a floor or steel image folder.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelroTro.Wpf.Extensions.Base;
using Ac.Mui;
using Autodesk.Revit.DB;
using PelroTro.Revit.FramingExtensions4D.Classes;
using PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Prefix that GetBaseImagePath searches for inside BaseImagePath; a path that lacks it is
        /// returned unchanged.
        /// </summary>
        private const string ResourcesRoot = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources";

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Both must be set before SetDefaultImages or any hover, because every picture path is
        /// concatenated from them.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        public MouseMoveChangeImageTabBase()
        {
        }

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                // Created on first read, so the view keeps binding to the same command unless the
                // setter replaces it.
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS(new Action<object>(param => MouseEnter(param)));
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS(new Action<object>(param => MouseLeave(param)));
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            TabOutterImage = string.IsNullOrWhiteSpace(parameter)
                ? GetBaseImagePath() + BaseImageName + "_3D.png"
                : GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
        }

        private string GetBaseImagePath()
        {
            bool isNonSheathingPart = BaseImagePath.Contains("NonSheathingParts");
            string partsRoot = isNonSheathingPart ? ResourcesRoot + "\\NonSheathingParts" : ResourcesRoot;
            string defaultImagesPath = partsRoot + "\\Images";
            bool isSteel = GLOBAL_STATE.IsSteelTool();

            // Example: with a non-wall host and the steel tool, Resources\Images\Tabs\T\ becomes
            // Resources\ImagesFloorMetal\Tabs\T\, while a wall host with steel gives
            // Resources\ImagesM\Tabs\T\.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wall)
                return BaseImagePath.Replace(defaultImagesPath, partsRoot + (isSteel ? "\\ImagesFloorMetal" : "\\ImagesFloorWood"));

            if (isSteel)
                return BaseImagePath.Replace(defaultImagesPath, partsRoot + "\\ImagesM");

            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            TabInnerImage = string.IsNullOrWhiteSpace(parameter)
                ? GetBaseImagePath() + BaseImageName + "_2D.png"
                : GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
        }

        private void MouseEnter(object param)
        {
            try
            {
                // Parameters that are not captions are ignored, an empty suffix falls back to the
                // default file, and any exception is swallowed so a hover cannot fail the UI.
                var caption = param as UiGroupCaption;
                if (caption == null)
                    return;

                SetPrimaryImage(string.IsNullOrWhiteSpace(caption.DisplayImage) ? "" : caption.DisplayImage);
                SetSecondaryImage(string.IsNullOrWhiteSpace(caption.DisplayImageSecondary) ? "" : caption.DisplayImageSecondary);
            }
            catch
            {
            }
        }

        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
