/*
 * Code-behind for a WPF user control whose layout lives entirely in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Library.View
{

    /// <summary>
    /// NewAndDeleteButtonControl.xaml 的交互逻辑
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Builds the elements declared in the XAML; they do not exist before this call.
            InitializeComponent();
        }

    }
}
