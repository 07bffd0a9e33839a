/*
 * A modal window that hosts a configuration selection view model and closes when that view model
 * raises Close. Construction preloads shared resources, builds the XAML, applies the initializer,
 * binds the view model and subscribes to its Close event. A close requested by the view model sets
 * DialogResult before closing. Any other close only unsubscribes. Both handlers cast DataContext
 * to ConfigurationSelectionMainViewModel, so the view model passed in must be of that type.
 */
using PelroTro.Common.UI.ViewInitialization;
using PelroTro.Common.UI.ViewInitialization.ViewInitiliazers;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using PelroTro.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Uses an initializer that applies no extra view setup.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;

            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
            // Setting DialogResult is only valid on a window shown with ShowDialog; Closing then
            // fires, and removing the already removed handler again has no effect.
            this.DialogResult = result;
            this.Close();
        }
    }
}
