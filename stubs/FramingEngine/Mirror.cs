// Stand-in for the framing tool's engine: mirrors frames across their host wall.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelroTro.Revit.FramingExtensions4D.Classes.Selection;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Mirror
{
    public class MirrorFramesManager
    {
        private readonly Document _doc;

        public MirrorFramesManager(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// In one transaction, moves every frame to its mirror image about the plane through its
        /// host wall's mid-point whose normal is the wall's direction.
        /// </summary>
        public void MirrorFrames(List<WallAndFrames> hostsAndFrames)
        {
            using (var transaction = new Transaction(_doc, "Mirror frames"))
            {
                transaction.Start();
                foreach (var hostAndFrames in hostsAndFrames)
                {
                    var wallLine = ((LocationCurve)hostAndFrames.Host.Location).Curve;
                    XYZ start = wallLine.GetEndPoint(0), end = wallLine.GetEndPoint(1);
                    var plane = Plane.CreateByNormalAndOrigin(end - start, (start + end) / 2);

                    foreach (var frame in hostAndFrames.Frames)
                    {
                        var location = (LocationPoint)frame.Location;
                        var distance = (location.Point - plane.Origin).DotProduct(plane.Normal);
                        location.Point = location.Point - plane.Normal * (2 * distance);
                    }
                }
                transaction.Commit();
            }
        }
    }
}
