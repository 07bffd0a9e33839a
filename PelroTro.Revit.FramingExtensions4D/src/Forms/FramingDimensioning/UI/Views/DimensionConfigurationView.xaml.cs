using System.Windows;
using System.Windows.Controls;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// A user control for configuring dimension creation options,
    /// including opening and cut dimensioning.
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        /// <summary>
        /// Has no code-behind logic; the bound view model drives everything.
        /// </summary>
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
