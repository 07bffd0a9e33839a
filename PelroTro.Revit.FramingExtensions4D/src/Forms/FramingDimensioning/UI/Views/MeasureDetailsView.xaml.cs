/*
 * Code-behind for a XAML-only user control; it adds no logic, and bindings resolve against the
 * DataContext inherited from its host.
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
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Nothing beyond building the component tree happens here.
            InitializeComponent();
        }
    }
}
