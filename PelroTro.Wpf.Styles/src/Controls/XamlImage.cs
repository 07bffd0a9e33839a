using System.Windows.Controls;

namespace PelroTro.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its template, set from an icon resource, holds the drawing.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
