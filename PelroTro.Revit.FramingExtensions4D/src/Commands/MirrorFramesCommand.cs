using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using PelroTro.Revit.FramingExtensions4D.Classes.Mirror;

namespace PelroTro.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Mirrors the framing of the selected walls, or of the selected studs' host walls.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class MirrorFramesCommand : LicensedCommand
    {
        protected override Result Run(UIDocument uiDoc) => MirrorFrames.PromptToMirrorFrame(uiDoc);
    }
}
