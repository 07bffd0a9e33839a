/*
 * Sets up the start-end connection tab for inner sheathing. It uses the shared part connection
 * tag, a caption looked up through Ac.Mui.Localization by key only, and the first image of the
 * inner start-end connection folder.
 */
using System.Windows;
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            // Called after both image properties are set, as in the sibling connection tabs.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
