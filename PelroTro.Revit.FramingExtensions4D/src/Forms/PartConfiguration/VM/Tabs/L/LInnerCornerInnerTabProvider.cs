/*
 * Configures an L-connection tab under the shared connection tag, with a localized caption and
 * pictures taken from the Inner-Corner-Inner-Sheating folder.
 */
using Ac.Mui;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Default pictures resolve to LConnectionTree_Tab2_2D.png and
            // LConnectionTree_Tab2_3D.png, possibly under a floor or steel folder that the base
            // class picks.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
