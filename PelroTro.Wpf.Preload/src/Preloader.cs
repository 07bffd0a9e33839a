/*
 * Creates and discards one instance of each listed type, so the runtime loads their assemblies
 * when Load runs; the constructors' side effects also run here.
 */
using PelroTro.Wpf.Common;
using PelroTro.Wpf.Controls;
using PelroTro.Wpf.Extensions;
using PelroTro.Wpf.Styles;

namespace PelroTro.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            // Full names are needed because both namespaces declare a class named
            // WpfStylesPreload.
            new PelroTro.Wpf.Extensions.WpfStylesPreload();
            new PelroTro.Wpf.Styles.WpfStylesPreload();

            new Controls.Preload();
            new Common.Preload();

            // These instances are discarded too; creating them loads their assemblies.
            new Ac.WpfControls.IntegerUpDown();
            new PelroTro.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new PelroTro.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
