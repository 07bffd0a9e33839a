using System.Windows.Controls;

namespace PelroTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // cbSearchBy, cbFilterCriterias and tbSearch are null until InitializeComponent runs.
            InitializeComponent();
        }
    }
}
