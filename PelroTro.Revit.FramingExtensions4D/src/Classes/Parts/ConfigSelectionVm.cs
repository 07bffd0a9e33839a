namespace PelroTro.Revit.FramingExtensions4D.Classes.Parts
{
    /// <summary>
    /// View model of the configuration selection window; the caller reads it after OK.
    /// </summary>
    public class ConfigSelectionVm
    {
    }
}
