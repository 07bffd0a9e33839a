namespace PelroTro.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so that the styles assembly is loaded before any window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
