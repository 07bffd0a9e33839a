using PelroTro.HelpWindow.ToolTipModlessWindow;
using PelroTro.Wpf.Preload;

namespace PelroTro.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow : HelpWindowBase
{
    public LoadFamiliesWindow()
    {
        // Kept before InitializeComponent so its work is done before the XAML loads.
        Preloader.Load();

        InitializeComponent();
    }
}
