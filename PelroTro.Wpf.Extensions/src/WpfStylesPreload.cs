namespace PelroTro.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so that this assembly is loaded before any window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
