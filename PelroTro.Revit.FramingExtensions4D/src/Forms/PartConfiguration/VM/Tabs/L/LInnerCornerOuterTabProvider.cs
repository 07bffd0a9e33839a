/*
 * Configures an L-connection tab under the shared connection tag, with a localized caption and
 * pictures from the Inner-Corner-Outer-Sheating folder.
 */
using Ac.Mui;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Runs after the image fields are set, so the defaults become
            // LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
