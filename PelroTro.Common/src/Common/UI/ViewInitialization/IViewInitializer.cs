using System.Windows;

namespace PelroTro.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view after its XAML is loaded and before its data context is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
