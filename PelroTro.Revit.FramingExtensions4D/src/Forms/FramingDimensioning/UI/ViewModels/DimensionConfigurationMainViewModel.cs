using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Run by the view once its window is loaded.
        /// </summary>
        public void Load()
        {
        }
    }
}
