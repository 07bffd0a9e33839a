/*
 * A tab view model built the same way on MouseMoveChangeImageTabBase. The weak delegates go
 * straight to the base, and only the tag and image URI set here are specific to this tab.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using PelroTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace PelroTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds the same gdi32 DeleteObject function, which releases a GDI handle passed as a
        /// native-sized integer.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject([In] nint hObject);
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The image name goes through LocalizedFileNameProvider before being joined onto the
            // assembly's resource path.
            TabInnerImage = $"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
