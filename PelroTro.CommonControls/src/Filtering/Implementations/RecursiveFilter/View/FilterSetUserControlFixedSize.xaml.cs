using System.Windows.Controls;

namespace PelroTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // InitializeComponent builds the XAML layout, a single empty Grid, before use.
            InitializeComponent();
        }
    }
}
