/*
 * Code-behind for another WPF user control, whose layout is likewise defined only in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Library.View
{

    /// <summary>
    /// NewAndDeleteButtonControlVertical.xaml 的交互逻辑
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Loads the markup; without this call the control shows nothing.
            InitializeComponent();
        }

    }
}
