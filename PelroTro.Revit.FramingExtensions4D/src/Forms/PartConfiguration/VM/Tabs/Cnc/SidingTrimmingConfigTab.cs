/*
 * Sets up the siding trimming tab with a fixed tag and a localized caption whose fallback is
 * "Siding Trimming". It selects the siding trimming image in the CNC tab folder before loading the
 * default images.
 */
using System.Windows;
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SidingTrimming_Tab";
            // Stays after the BaseImagePath and BaseImageName assignments so that the base class
            // receives both values already set.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
