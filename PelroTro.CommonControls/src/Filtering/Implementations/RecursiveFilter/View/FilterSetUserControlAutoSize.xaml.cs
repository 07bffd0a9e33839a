using System.Windows.Controls;

namespace PelroTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // InitializeComponent builds the XAML layout, a single empty Grid, before use.
            InitializeComponent();
        }
    }
}
