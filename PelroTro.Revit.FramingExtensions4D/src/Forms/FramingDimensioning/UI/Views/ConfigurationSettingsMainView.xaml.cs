/*
 * A modal window for configuration settings whose closing is driven in two ways. When the view
 * model raises Close, CloseView detaches the Closing handler first, so the given result is kept.
 * When the user closes the window directly, ViewClosing tells the view model to close with false,
 * forces DialogResult to false and drops the DataContext. Each handler detaches itself before
 * acting, so neither path runs twice.
 */
using PelroTro.Common.UI.ViewInitialization;
using PelroTro.Common.UI.ViewInitialization.ViewInitiliazers;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;

            viewModel.Close += CloseView;

            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaching first, together with the Close unsubscribe that follows, means the
            // CloseView(false) call below cannot re-enter this view's handlers.
            this.Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            // Cleared only after the casts above, which rely on DataContext.
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, the Closing handler would overwrite a true result with false.
            this.Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
