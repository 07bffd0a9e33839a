namespace PelroTro.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so that the common WPF types are loaded before any window opens.
    /// </summary>
    public class Preload
    {
    }
}
