/*
 * A modal window for the dimension configuration view model that follows the same two close paths
 * as the settings window. A view-model Close sets the given result. A direct user close reports
 * false back to the view model and clears DataContext. The view model's Load is deferred to the
 * window's first Loaded event, so it runs once the visual tree exists. The view model must be a
 * DimensionConfigurationMainViewModel, because every handler casts DataContext to that type.
 */
using PelroTro.Common.UI.ViewInitialization;
using PelroTro.Common.UI.ViewInitialization.ViewInitiliazers;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using PelroTro.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            // Loading waits until the window is loaded rather than running in the constructor.
            this.Loaded += Load;

            viewModel.Close += CloseView;

            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaching ViewClosing and the Close subscription first keeps the view model's
            // CloseView(false) from re-entering these handlers.
            this.Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Keeps the closing path from replacing the requested result with false.
            this.Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }

        private void Load(object sender,System.EventArgs args)
        {
            // Loaded can fire more than once in WPF, so the handler removes itself to call the
            // view model's Load only once.
            this.Loaded -= Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
