using Autodesk.Revit.DB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelroTro.Tests
{
    /// <summary>
    /// Builds stand-in documents for the tests.
    /// </summary>
    internal static class TestDocument
    {
        public static Wall WallWithLayers(Document doc, params ElementId[] layerMaterialIds)
        {
            var type = new WallType(doc, "Layered");
            var layers = new System.Collections.Generic.List<CompoundStructureLayer>();
            foreach (var id in layerMaterialIds)
                layers.Add(new CompoundStructureLayer { MaterialId = id });
            type.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(layers));
            return new Wall(doc, type, Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)));
        }
    }
}
