using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down box for whole numbers; the preloader creates one so that the controls load before
    /// any window opens.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
