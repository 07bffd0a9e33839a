namespace PelroTro.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view; the preloader creates one so that it is loaded
    /// before any window opens.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
