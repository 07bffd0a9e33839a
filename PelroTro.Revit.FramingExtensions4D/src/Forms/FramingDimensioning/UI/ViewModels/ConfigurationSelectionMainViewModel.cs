using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the configuration selection window.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
