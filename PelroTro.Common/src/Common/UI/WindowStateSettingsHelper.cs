using System.Windows;

namespace PelroTro.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Moves the window's top-left corner to the mouse cursor.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var cursor = System.Windows.Forms.Cursor.Position;
            var location = new Point(cursor.X, cursor.Y);
            var source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
                location = source.CompositionTarget.TransformFromDevice.Transform(location);

            window.Left = location.X;
            window.Top = location.Y;
        }
    }
}
