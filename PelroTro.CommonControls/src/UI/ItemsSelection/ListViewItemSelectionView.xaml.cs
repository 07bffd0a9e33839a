namespace PelroTro.CommonControls.UI.ItemsSelection {
    
    
    /// <summary>
    /// ListViewItemSelectionView
    /// </summary>
    public partial class ListViewItemSelectionView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// ListViewItemSelectionView
        /// </summary>
        public ListViewItemSelectionView() {
            this.InitializeComponent();
        }
    }
}
