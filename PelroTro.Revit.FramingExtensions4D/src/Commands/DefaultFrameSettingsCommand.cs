using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using PelroTro.Revit.FramingExtensions4D.Classes;

namespace PelroTro.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Re-frames the selected walls with the default settings.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class DefaultFrameSettingsCommand : LicensedCommand
    {
        protected override Result Run(UIDocument uiDoc) => new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault();
    }
}
