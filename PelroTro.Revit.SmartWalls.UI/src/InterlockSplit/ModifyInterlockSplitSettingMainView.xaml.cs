/*
 * Code-behind for the modify settings window, following the same steps as
 * InterlockSplitSettingMainView. It preloads, loads the XAML, optionally places itself by the
 * mouse on load and notifies its view model. It unhooks CloseView from the view model's Close
 * event when it closes.
 */
#region Usings

using System;
using System.Windows;
using Autodesk.Revit.UI;

using PelroTro.Common.UI;
using System.Reflection;
using PelroTro.Wpf.Extensions.Base;
using PelroTro.Wpf.Preload;

#endregion

namespace PelroTro.Revit.SmartWalls.UI.InterlockSplit
{
    /// <summary>
    ///     Interaction logic for ModifyInterlockSplitSettingMainView.xaml
    /// </summary>
    [Obfuscation]
    public partial class ModifyInterlockSplitSettingMainView
    {
        #region Fields

        /// <summary>
        /// Read only when the window has loaded.
        /// </summary>
        private bool _setlocationByMouse;

        #endregion

        #region Construct

        public ModifyInterlockSplitSettingMainView(bool setlocationByMouse)
        {
            // Called before InitializeComponent, so it has executed before the XAML is loaded.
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
            // Placement happens in Loaded rather than the constructor.
            if (_setlocationByMouse)
                WindowStateSettingsHelper.SetFormLocationByMouse(this);

            (DataContext as ViewModelBase)?.ViewLoaded();
        }

        public void CloseView(bool dialogResult)
        {
            // Requires the window to be shown with ShowDialog, or WPF rejects the assignment.
            DialogResult = dialogResult;
            var vm = DataContext as ViewModelBase;
            if (vm != null)
                vm.Close -= CloseView;

            // Removed so the Closed handler does not repeat the unsubscription already done above.
            Closed -= OptionsMainView_Closed;
            Close();
        }

        /// <summary>
        /// Handles closes that do not go through CloseView, such as the window's close button.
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
