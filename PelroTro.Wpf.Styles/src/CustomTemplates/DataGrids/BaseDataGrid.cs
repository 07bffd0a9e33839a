/*
 * Extends the WPF DataGrid with two boolean dependency properties and sends its default style
 * lookup to its own type. The class only stores the flags and reacts to neither, so any effect
 * must come from styles or bindings.
 */
namespace PelroTro.Wpf.Styles.CustomTemplates.DataGrids
{
    using System.Windows;
    using WpfDataGrid = System.Windows.Controls.DataGrid;

    public class BaseDataGrid : WpfDataGrid
    {
        /// <summary>
        /// Both properties default to false and register no change callback.
        /// </summary>
        public static readonly DependencyProperty NoScrollProperty = DependencyProperty.Register(
            "NoScroll",
            typeof(bool),
            typeof(BaseDataGrid),
            new PropertyMetadata(false));

        public static readonly DependencyProperty RowHeadersVisibleProperty = DependencyProperty.Register(
            "RowHeadersVisible",
            typeof(bool),
            typeof(BaseDataGrid),
            new PropertyMetadata(false));

        public bool NoScroll
        {
            get => (bool)this.GetValue(NoScrollProperty);
            set => this.SetValue(NoScrollProperty, value);
        }

        public bool RowHeadersVisible
        {
            get => (bool)this.GetValue(RowHeadersVisibleProperty);
            set => this.SetValue(RowHeadersVisibleProperty, value);
        }

        /// <summary>
        /// Without this override, the control would use the inherited DataGrid default style
        /// instead of one keyed on BaseDataGrid.
        /// </summary>
        static BaseDataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid),
                new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }
    }
}
