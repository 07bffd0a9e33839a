using System.Windows.Controls;

namespace PelroTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the empty Grid from XAML; content must be added afterwards.
            InitializeComponent();
        }
    }
}
