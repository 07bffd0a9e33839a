/*
 * Configures the free-end connection tab, which shares the connection tag, takes its caption from
 * FramingLocalizationUtils and draws its pictures from the Free-End-Outer-Inner image folder.
 */
using PelroTro.Revit.FramingExtensions4D.Classes;
using PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Called once both image fields are set, giving default paths such as
            // EndConnectionTree_Tab3_2D.png for the inner picture and
            // EndConnectionTree_Tab3_3D.png for the outer one.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
