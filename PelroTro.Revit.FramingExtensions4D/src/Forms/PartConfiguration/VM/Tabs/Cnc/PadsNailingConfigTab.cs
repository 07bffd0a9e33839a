/*
 * Sets up the pads nailing tab with a fixed tag, a localized caption that falls back to "Pads",
 * and the pads nailing image in the CNC tab folder.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            // The image path is assigned before the caption here, but only this call's position
            // matters: it comes after both image properties.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
