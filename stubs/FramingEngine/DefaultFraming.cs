// Stand-in for the framing tool's engine: the symbol caches and re-framing with default settings.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using PelroTro.Revit.FramingExtensions4D.Classes.Selection;

namespace PelroTro.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        public static List<FamilySymbol> GlobalBeamsCache = new List<FamilySymbol>();
        public static List<FamilySymbol> GlobalDetailsStatic = new List<FamilySymbol>();
    }
}

namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public static class DefaultSettingsUtilities
    {
        /// <summary>
        /// The document's framing symbols, or its detail symbols when beams is false.
        /// </summary>
        public static List<FamilySymbol> InitMaterialClassTypes(Document doc, bool beams = true)
        {
            var category = beams ? BuiltInCategory.OST_StructuralFraming : BuiltInCategory.OST_DetailComponents;
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(symbol => symbol.Category?.BuiltInCategory == category).ToList();
        }
    }

    public static class FrameDefaultUtilities
    {
        /// <summary>
        /// Cancelled when nothing is selected; else runs the action for every host and succeeds.
        /// </summary>
        public static Result ChangeWallFramingToDefault(List<WallAndFrames> hostsAndFrames, UIDocument uiDoc, Action<WallAndFrames, UIDocument> action)
        {
            if (!hostsAndFrames.Any())
                return Result.Cancelled;

            foreach (var hostAndFrames in hostsAndFrames)
                action(hostAndFrames, uiDoc);

            return Result.Succeeded;
        }
    }
}

namespace PelroTro.Revit.FramingExtensions4D.Classes.Actions
{
    public static class FrameActionUtils
    {
        private const double DefaultStudSpacing = 2.0;

        /// <summary>
        /// Re-frames the host with the default settings: its frames are deleted and studs of the
        /// first cached framing symbol are placed along the wall at the default spacing, both ends
        /// included.
        /// </summary>
        public static void FrameHostStructureChanged(WallAndFrames hostAndFrames, UIDocument uiDoc)
        {
            var doc = uiDoc.Document;
            var symbol = GLOBAL_SETTINGS.GlobalBeamsCache.First();
            var wallLine = ((LocationCurve)hostAndFrames.Host.Location).Curve;
            XYZ start = wallLine.GetEndPoint(0), direction = (wallLine.GetEndPoint(1) - start).Normalize();

            using (var transaction = new Transaction(doc, "Frame with default settings"))
            {
                transaction.Start();
                foreach (var frame in hostAndFrames.Frames)
                    doc.Delete(frame.Id);

                var frames = new List<FamilyInstance>();
                for (var distance = 0.0; distance < wallLine.Length - 1e-9; distance += DefaultStudSpacing)
                    frames.Add(new FamilyInstance(doc, start + direction * distance, symbol, hostAndFrames.Host, StructuralType.Column));
                frames.Add(new FamilyInstance(doc, wallLine.GetEndPoint(1), symbol, hostAndFrames.Host, StructuralType.Column));

                hostAndFrames.Frames = frames;
                transaction.Commit();
            }
        }
    }
}
