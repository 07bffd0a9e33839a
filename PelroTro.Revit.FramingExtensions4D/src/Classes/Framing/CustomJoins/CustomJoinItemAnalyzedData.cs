/*
 * Holds start, middle and end points for an analyzed custom join item and checks whether a given
 * point matches any of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PelroTro.Geometry;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // The list is ordered start, mid, end.
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }
        public bool ContainsPoint(XYZ point)
        {
            // Stops at the first point that IsTwoPointsEqual reports as equal.
            return StartPoint.IsTwoPointsEqual(point) || MidPoint.IsTwoPointsEqual(point) || EndPoint.IsTwoPointsEqual(point);
        }
    }
}
