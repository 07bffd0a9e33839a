/*
 * WPF user control that lists the stud mark parameters of a mark configuration in a data grid.
 */
using System.Windows.Controls;
using PelroTro.Revit.FramingExtensions4D.Classes.Mark;

namespace PelroTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для ElementMarkControl.xaml
    /// </summary>
    public partial class ElementMarkControl : UserControl
    {
        public ElementMarkControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so dataGrid1 exists before its
        /// ItemsSource is set.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this()
        {
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
