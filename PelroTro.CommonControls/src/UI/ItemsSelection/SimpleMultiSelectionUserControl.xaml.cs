/*
 * WPF user control whose constructor loads its layout from XAML markup.
 */
using System.Windows.Controls;

namespace PelroTro.CommonControls.UI.ItemsSelection
{
	public partial class SimpleMultiSelectionUserControl : UserControl
	{
		/// <summary>
		/// Named XAML elements stay null until InitializeComponent runs.
		/// </summary>
		public SimpleMultiSelectionUserControl() { InitializeComponent(); }
	}
}
