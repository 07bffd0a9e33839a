using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelroTro.Tests
{
    /// <summary>
    /// Builds stand-in documents for the tests.
    /// </summary>
    internal static class TestDocument
    {
        /// <summary>
        /// A wall from (0,0,0) to (10,0,0) framed by studs at the given x positions.
        /// </summary>
        public static (Wall Wall, FamilyInstance[] Studs) FramedWall(Document doc, params double[] studXs)
        {
            var wall = new Wall(doc, new WallType(doc, "Framed"), Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)));
            var stud = new FamilySymbol(doc, "Stud 38x89", BuiltInCategory.OST_StructuralFraming);
            var studs = System.Array.ConvertAll(studXs, x => new FamilyInstance(doc, new XYZ(x, 0, 0), stud, wall, Autodesk.Revit.DB.Structure.StructuralType.Column));
            return (wall, studs);
        }

        public static double[] StudXs(Document doc) =>
            new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Select(f => ((LocationPoint)f.Location).Point.X).OrderBy(x => x).ToArray();

        public static UIDocument Selecting(Document doc, params Element[] selected)
        {
            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(selected.Select(e => e.Id).ToList());
            return uiDoc;
        }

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

    /// <summary>
    /// Runs an action with the console redirected, and gives what it printed.
    /// </summary>
    internal static class TestConsole
    {
        public static string Capture(System.Action action)
        {
            var output = new System.IO.StringWriter();
            var previous = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(previous);
            }
            return output.ToString();
        }
    }
}
