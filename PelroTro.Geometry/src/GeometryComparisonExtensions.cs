using Autodesk.Revit.DB;

namespace PelroTro.Geometry
{
    public static class GeometryComparisonExtensions
    {
        private const double PointTolerance = 1e-6;

        /// <summary>
        /// True when the two points lie within the point tolerance of each other.
        /// </summary>
        public static bool IsTwoPointsEqual(this XYZ point1, XYZ point2)
        {
            return point1.IsAlmostEqualTo(point2, PointTolerance);
        }

        /// <summary>
        /// True when the lines share both end points, in the same or the reversed order.
        /// </summary>
        public static bool AreLinesEqual(this Line line1, Line line2)
        {
            XYZ start1 = CurveUtils.GetEndPoint(line1, 0), end1 = CurveUtils.GetEndPoint(line1, 1);
            XYZ start2 = CurveUtils.GetEndPoint(line2, 0), end2 = CurveUtils.GetEndPoint(line2, 1);

            return (start1.IsTwoPointsEqual(start2) && end1.IsTwoPointsEqual(end2))
                || (start1.IsTwoPointsEqual(end2) && end1.IsTwoPointsEqual(start2));
        }
    }
}
