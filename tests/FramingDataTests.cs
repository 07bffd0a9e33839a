using System.Linq;
using Autodesk.Revit.DB;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using PelroTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update;
using PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using Xunit;

namespace PelroTro.Tests
{
    public class FramingDataTests
    {
        [Fact]
        public void OriginalTypeInfo_IsEqualTo_MatchesIdentityIgnoringSize_AndRefusesNull()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "38x89", "uid-1", 38, 89);

            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "38x89", TypeUID = "uid-1", Width = 45, Depth = 140 }));
            Assert.True(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "38x89", TypeUID = "uid-1" }));
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "38x89", TypeUID = "uid-2" }));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(original.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void CustomJoinItemAnalyzedData_ContainsItsThreePoints_InStartMidEndOrder()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), MidPoint = new XYZ(1, 0, 0), EndPoint = new XYZ(2, 0, 0) };

            Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
            Assert.True(data.ContainsPoint(new XYZ(2, 0, 1e-9)));
            Assert.False(data.ContainsPoint(new XYZ(1.5, 0, 0)));
            Assert.Equal(new[] { 0.0, 1, 2 }, data.GetPoints().Select(p => p.X));
        }

        [Fact]
        public void LeftRightManager_SingleSegmentOnlyForOneOnOneSideAndNoneOnTheOther()
        {
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(2, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
        }

        [Fact]
        public void EndLengthen_CreateOrSetToPoint_MovesThePlaneAlongTheNormal()
        {
            var lengthen = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, new XYZ(0, 0, 1), 2);

            Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(0, 0, 2)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);
        }

        [Fact]
        public void EndLengthen_SetSetting_CreatesSettingsAndStoresTheValueSerialized()
        {
            var lengthen = new EndLengthen(new XYZ(0, 0, 1), XYZ.Zero);

            lengthen.SetSetting("Offset", 12.5);
            lengthen.SetSetting("Offset", 7.5);

            Assert.Contains("7.5", lengthen.Settings.SerializedSettings["Offset"]);
            Assert.Single(lengthen.Settings.SerializedSettings);
        }
    }
}
