using System.Windows.Controls;

namespace PelroTro.CommonControls.LoadFamilies
{
    /// <summary>
	/// Interaktionslogik für MultiSelectItemsWithButtonControl.xaml
	/// </summary>
	public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // dgPersonalLibrary exists only after InitializeComponent; access it after this call.
            this.InitializeComponent();
        }
    }
}
