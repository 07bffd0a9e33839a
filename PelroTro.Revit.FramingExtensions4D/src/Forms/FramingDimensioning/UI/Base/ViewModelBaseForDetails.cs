using PelroTro.Wpf.Extensions.Base;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing-dimensioning view models: property notification, and the Close event
    /// that CloseView raises for the window to close with the result.
    /// </summary>
    public abstract class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
