using System.Windows.Controls;

namespace PelroTro.CommonControls.LoadFamilies;

/// <summary>
///     Interaktionslogik für MultiSelectItemsControl.xaml
/// </summary>
public partial class MultiSelectItemsControl : UserControl
{
    public MultiSelectItemsControl()
    {
        // Creates dgProvidedLibraries from the XAML; the field is null until this runs.
        InitializeComponent();
    }
}
