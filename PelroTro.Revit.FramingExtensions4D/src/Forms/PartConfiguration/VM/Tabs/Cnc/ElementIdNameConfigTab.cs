/*
 * Sets up the element identification tab. The caption comes from a localization key with an
 * English fallback, and the image is the mark image in the CNC tab folder. Default images are
 * loaded last in the constructor.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Must stay after the two image property assignments so that the base class is called
            // with them already set.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
