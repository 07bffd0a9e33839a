/*
 * A tab view model built on MouseMoveChangeImageTabBase. Its constructor passes the weak add,
 * remove and can-add/can-remove delegates to the base, then sets a tag and a pack URI for the tab
 * image.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using PelroTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace PelroTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds the Win32 GDI function that frees a GDI object handle; it returns false if the
        /// release fails.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject([In] nint hObject);
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // LocalizedFileNameProvider maps the base file name, and the pack URI resolves it
            // inside this assembly's resources.
            TabInnerImage = $"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
