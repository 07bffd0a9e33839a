/*
 * Configures the special layout tab, whose pictures come from the SheathingLayout folder with base
 * name Sheathing_LayoutTree_Tab2.
 */
using Ac.Mui;
using PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            // Unlike the connection tabs, which all share PartConnectionSettingsTab, this tab has
            // its own tag.
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
