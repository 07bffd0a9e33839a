/*
 * Sets up the outer half of the additional opening offset tab pair. It uses the same tag as the
 * inner provider, the outer sheathing caption, and layout image Tab2 from the sheathing layout
 * folder.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Called after both image properties are set so that the base class works from the
            // final values.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
