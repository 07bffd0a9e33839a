// Stand-in for the framing tool's engine: finds the framed hosts of the current selection.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// A framed host wall and the frames it hosts.
    /// </summary>
    public class WallAndFrames
    {
        public WallAndFrames(Wall host, List<FamilyInstance> frames)
        {
            Host = host;
            Frames = frames;
        }

        public Wall Host { get; }
        public List<FamilyInstance> Frames { get; set; }
    }

    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The hosts of the selected elements, each once and in selection order, with every frame
        /// each hosts: a selected wall is its own host, a selected frame gives its host wall. The
        /// stand-in does not prompt, so the prompt, the six options and the filter are not used.
        /// </summary>
        public static List<WallAndFrames> GetHostsAndFramesFromStudOrHost(Document doc, UIDocument uiDoc, string prompt,
            bool option1, bool option2, bool option3, bool option4, bool option5, bool option6, object filter)
        {
            var hosts = new List<Wall>();
            foreach (var element in uiDoc.Selection.GetElementIds().Select(doc.GetElement))
            {
                var host = element as Wall ?? (element as FamilyInstance)?.Host as Wall;
                if (host != null && !hosts.Any(h => h.Id == host.Id))
                    hosts.Add(host);
            }

            return hosts.Select(host => new WallAndFrames(host, FramesOf(doc, host))).ToList();
        }

        private static List<FamilyInstance> FramesOf(Document doc, Wall host)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
                .Where(frame => frame.Host?.Id == host.Id).ToList();
        }
    }
}
