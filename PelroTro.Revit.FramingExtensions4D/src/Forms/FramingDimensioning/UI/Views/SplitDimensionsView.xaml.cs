/*
 * Code-behind for a XAML-only user control; all layout and bindings are declared in markup against
 * the inherited DataContext.
 */
using PelroTro.Common.UI.ViewInitialization;
using PelroTro.Common.UI.ViewInitialization.ViewInitiliazers;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        public SplitDimensionsView()
        {
            // No further setup follows the component build.
            InitializeComponent();
        }
    }
}
