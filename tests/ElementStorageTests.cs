using Autodesk.Revit.DB;
using PelroTro.BimCore.Services.ElementProviders;
using PelroTro.ElementExtentions.StorageClasses;
using Xunit;

namespace PelroTro.Tests
{
    public class ElementStorageTests
    {
        [Fact]
        public void ElementsProviderOfType_GivesEveryElementOfTheType_FreshEachCall()
        {
            var doc = new Document();
            var brick = new Material(doc, "Brick");
            new WallType(doc, "Generic");
            var provider = new ElementsProviderOfType(typeof(Material));

            Assert.Equal(new Element[] { brick }, provider.Provide(doc));

            var gypsum = new Material(doc, "Gypsum");
            Assert.Equal(new Element[] { brick, gypsum }, provider.Provide(doc));
        }

        [Fact]
        public void InsertedElementData_DeletesOnlyTheFirstPairOfTheInsertedElement()
        {
            var doc = new Document();
            Element wall = new FamilySymbol(doc, "Host"), stud = new FamilySymbol(doc, "Stud"), plate = new FamilySymbol(doc, "Plate");
            var data = new InsertedElementData();
            var first = data.AddItem(wall, stud);
            data.AddItem(wall, plate);
            var second = data.AddItem(plate, stud);

            data.Delete(stud);

            Assert.DoesNotContain(first, data.Items);
            Assert.Contains(second, data.Items);
            Assert.Equal(2, data.Items.Count);
        }

        [Fact]
        public void InsertedElementData_DeleteOfAMissingElement_KeepsEveryPair()
        {
            var doc = new Document();
            var data = new InsertedElementData();
            data.AddItem(new FamilySymbol(doc, "Host"), new FamilySymbol(doc, "Stud"));

            data.Delete(new FamilySymbol(doc, "Elsewhere"));

            Assert.Single(data.Items);
        }
    }
}
