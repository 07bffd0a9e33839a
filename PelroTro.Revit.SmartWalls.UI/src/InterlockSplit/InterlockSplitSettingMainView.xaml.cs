/*
 * Code-behind for a settings window. It runs the preloader and builds the XAML, and on load it can
 * place itself by the mouse and tells its view model the view has loaded. Closing detaches
 * CloseView from the view model's Close event, whether the window closes through CloseView or by
 * any other route.
 */
#region Usings

using System;
using System.Windows;
using System.Windows.Controls;
using PelroTro.Common.UI;
using PelroTro.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using System.Reflection;
using PelroTro.Wpf.Extensions.Base;
using PelroTro.Wpf.Preload;

#endregion

namespace PelroTro.Revit.SmartWalls.UI.InterlockSplit
{
    /// <summary>
    ///     Interaction logic for InterlockSplitSettingMainView.xaml
    /// </summary>
    [Obfuscation]
    public partial class InterlockSplitSettingMainView
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor and read only in the Loaded handler, so positioning waits
        /// until the window has loaded.
        /// </summary>
        private bool _setlocationByMouse;

        

        #endregion

        #region Construct

        public InterlockSplitSettingMainView(bool setlocationByMouse)
        {
            // Runs before InitializeComponent, so it has executed before any of this window's XAML
            // is loaded.
            Preloader.Load();
            _setlocationByMouse = setlocationByMouse;
            InitializeComponent();
            Loaded += OptionsMainView_Loaded;
            Closed += OptionsMainView_Closed;
        }

        #endregion

        #region Methods

        private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext is read at load time, not in the constructor, so a view model assigned
            // after construction is still notified; a DataContext that is not a ViewModelBase is
            // skipped.
            if (_setlocationByMouse)
                WindowStateSettingsHelper.SetFormLocationByMouse(this);

            (DataContext as ViewModelBase)?.ViewLoaded();
        }

        /// <summary>
        /// DialogResult is set before Close so that a ShowDialog caller receives it; WPF only
        /// accepts this assignment while the window is shown through ShowDialog.
        /// </summary>
        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            var vm = DataContext as ViewModelBase;
            if (vm != null)
                vm.Close -= CloseView;

            // The Closed handler is detached first, because the unsubscription it would do has
            // just been done above.
            Closed -= OptionsMainView_Closed;
            Close();
        }

        /// <summary>
        /// Covers closing that bypasses CloseView, such as the title bar, so the view model's Close
        /// event no longer points at this window.
        /// </summary>
        private void OptionsMainView_Closed(object sender, EventArgs e)
        {
            var vm = DataContext as ViewModelBase;
            if (vm != null)
                vm.Close -= CloseView;
        }
        #endregion
    }
}
