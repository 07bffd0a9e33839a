using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsable main window.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }
}
