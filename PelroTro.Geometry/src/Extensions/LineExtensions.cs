using Autodesk.Revit.DB;

namespace PelroTro.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line of the same direction and length, shifted across its direction so that it
        /// passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ direction = line.Direction;
            XYZ foot = start + direction * (point - start).DotProduct(direction);
            XYZ shift = point - foot;

            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
