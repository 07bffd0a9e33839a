using System;
using Autodesk.Revit.DB;
using PelroTro.Revit.Extentions.Calculate.Heating;
using PelroTro.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using PelroTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using PelroTro.Revit.Extentions.Forms;
using Xunit;

namespace PelroTro.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RadiatorSymbolInfo_PrintsSymbolIdPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document(), "Radiator");

            var text = new RadiatorSymbolInfo(symbol, 1500, 2).ToString();

            Assert.Equal("symbolId=" + symbol.Id.Value + ";Power=1500;Length=2", text);
        }

        [Fact]
        public void SortMarkViewItem_PrintsNullMarksAsEmptyText()
        {
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3" };

            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void WallMaterials_InteriorIsLastMaterialLayer_ExteriorIsFirst()
        {
            var doc = new Document();
            var brick = new Material(doc, "Brick");
            var gypsum = new Material(doc, "Gypsum");
            var notMaterial = new FamilySymbol(doc, "Stud").Id;
            var wall = TestDocument.WallWithLayers(doc, ElementId.InvalidElementId, brick.Id, notMaterial, gypsum.Id, notMaterial);
            long interiorId = 0, exteriorId = 0;

            Assert.Equal("Gypsum", WallMaterials.GetWallInteriorMaterial(ref wall, ref interiorId));
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref exteriorId));
            Assert.Equal(gypsum.Id.Value, interiorId);
            Assert.Equal(brick.Id.Value, exteriorId);
        }

        [Fact]
        public void WallMaterials_WithoutMaterialLayers_GiveEmptyTextAndLeaveIdUntouched()
        {
            var doc = new Document();
            var wall = TestDocument.WallWithLayers(doc, ElementId.InvalidElementId, new FamilySymbol(doc, "Stud").Id);
            var bare = new Wall(doc, new WallType(doc, "No structure"), Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)));
            long id = 42;

            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal("", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref bare, ref id));
            Assert.Equal(42, id);
        }

        private static (FailureProcessingResult Result, string Console) Preprocess(params FailureMessageAccessor[] failures)
        {
            var result = FailureProcessingResult.Continue;
            var console = TestConsole.Capture(() => result = new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failures)));
            return (result, console);
        }

        [Fact]
        public void WarningSwallower_FailureTriedThreeTimes_ShowsDialogAndRollsBack()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            var tried = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements);

            var (result, console) = Preprocess(new FailureMessageAccessor(other), tried);

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Contains("Cannot resolve failures", console);
        }

        [Fact]
        public void WarningSwallower_CannotMakeType_RollsBackWithoutDialog()
        {
            var (result, console) = Preprocess(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, FailureResolutionType.Default));

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Equal("", console);
        }

        [Fact]
        public void WarningSwallower_OtherWarnings_Continue()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());

            var (result, _) = Preprocess(new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.FixElements));

            Assert.Equal(FailureProcessingResult.Continue, result);
        }
    }
}
