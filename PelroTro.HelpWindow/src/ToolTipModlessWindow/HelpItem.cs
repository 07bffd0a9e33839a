namespace PelroTro.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of a help window; the preloader creates one so that this assembly is loaded
    /// before any window opens.
    /// </summary>
    public class HelpItem
    {
    }
}
