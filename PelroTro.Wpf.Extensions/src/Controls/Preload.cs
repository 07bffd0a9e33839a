namespace PelroTro.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader so that the controls are loaded before any window opens.
    /// </summary>
    public class Preload
    {
    }
}
