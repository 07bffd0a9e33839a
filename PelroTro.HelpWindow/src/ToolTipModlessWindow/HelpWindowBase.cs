using System;
using System.Windows;

namespace PelroTro.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Window whose modeless help windows (the windows it owns) stay beside its right edge when it
    /// moves or changes size; derived windows hook the two handlers up in their XAML.
    /// </summary>
    public class HelpWindowBase : Window
    {
        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            PlaceHelpWindows();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            PlaceHelpWindows();
        }

        private void PlaceHelpWindows()
        {
            foreach (Window helpWindow in OwnedWindows)
            {
                helpWindow.Left = Left + ActualWidth;
                helpWindow.Top = Top;
            }
        }
    }
}
