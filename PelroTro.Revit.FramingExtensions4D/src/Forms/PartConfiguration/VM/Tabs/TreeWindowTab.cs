/*
 * Plain tree tab with just a tag and caption, without the hover images of
 * MouseMoveChangeImageTabBase.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
