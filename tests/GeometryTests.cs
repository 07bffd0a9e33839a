using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelroTro.Geometry;
using Xunit;

namespace PelroTro.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_SameOrReversedEndPointsAreEqual_OthersAreNot()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 5, 6));

            Assert.True(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 5, 6))));
            Assert.True(comparer.Equals(line, Line.CreateBound(new XYZ(4, 5, 6), new XYZ(1, 2, 3))));
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 5, 7))));
            Assert.Single(new HashSet<Line>(comparer) { line, Line.CreateBound(new XYZ(4, 5, 6), new XYZ(1, 2, 3)) });
        }
    }
}
