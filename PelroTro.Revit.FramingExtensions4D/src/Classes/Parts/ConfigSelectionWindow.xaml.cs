/*
 * WPF dialog bound to a ConfigSelectionVm, whose OK and Cancel buttons report the choice through
 * DialogResult and close it.
 */
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Parts
{
    public partial class ConfigSelectionWindow : Window
    {
        public ConfigSelectionVm Vm { get; }

        #region Constructor

        private ConfigSelectionWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the private constructor so the XAML is loaded before the view model becomes
        /// the binding source.
        /// </summary>
        public ConfigSelectionWindow(ConfigSelectionVm vm) 
            : this()
        {
            DataContext = vm;
            Vm = vm;
        }
        #endregion

        #region Event Handler

        private void HandleCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void HandleOkClick(object sender, RoutedEventArgs e)
        {
            // WPF only allows DialogResult to be set when the window was opened with ShowDialog,
            // and throws otherwise.
            DialogResult = true;
            Close();
        }
        #endregion
    }
}
