using Autodesk.Revit.DB;
using PelroTro.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure;
using PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace PelroTro.Tests
{
    public class FramingDimensioningTests
    {
        private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void LinesDirectionComparer_ParallelAndOppositeAreEqualAndHashAlike_SkewAreNot()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = L(0, 0, 10, 0);
            var parallel = L(3, 5, 4, 5);
            var opposite = L(10, 2, -1, 2);

            Assert.True(comparer.Equals(line, parallel));
            Assert.True(comparer.Equals(line, opposite));
            Assert.False(comparer.Equals(line, L(0, 0, 10, 1)));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        }

        [Fact]
        public void MeasurementBase_MoveTo_ShiftsTheLineThroughThePoint()
        {
            var measurement = new MeasurementBase { MeasureLine = L(0, 0, 10, 0) };

            measurement.MoveTo(new XYZ(3, 5, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 0)));
        }

        [Fact]
        public void MeasurementBase_IsSlopedOnlyForSlopedCategory()
        {
            var measurement = new MeasurementBase();
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
