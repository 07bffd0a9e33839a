/*
 * Lets the user pick framed hosts in the active document and mirrors their frames by passing the
 * picked set from the selection manager to a mirror manager.
 */
using System.Windows;
using System.Windows.Controls;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

using RDBDocument = Autodesk.Revit.DB.Document;
using RException = Autodesk.Revit.Exceptions;
using ArchWall = Autodesk.Revit.DB.Wall;
using PelroTro.Revit.FramingExtensions4D.Classes.Selection;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Mirror
{
    public class MirrorFrames
    {
        public static Result PromptToMirrorFrame(UIDocument uiDoc)
        {
            // The empty text and boolean flags go to the selection manager by position, and the
            // result is used without checking it.
            var hostsAndFrames = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(uiDoc.Document, uiDoc, "", true, false, false, false, false, true, null);

            // The manager is built on the same document the selection read from.
            MirrorFramesManager mirrorManager = new MirrorFramesManager(uiDoc.Document);
            mirrorManager.MirrorFrames(hostsAndFrames);

            // The command reports success whatever the selection or mirroring produced.
            return Result.Succeeded;
        }
    }
}
