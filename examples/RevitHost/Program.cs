// Example host: does the CAD host's part of starting the add-in, on the Revit stand-in. It builds a
// document with a framed wall, selects the wall, reads the add-in manifest, creates each command
// it names and runs it, printing each result.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

namespace RevitHost
{
    internal static class Program
    {
        private const string Manifest = "PelroTro.Revit.FramingExtensions4D.addin";

        private static int Main()
        {
            var doc = new Document();
            var wall = new Wall(doc, new WallType(doc, "Timber frame"), Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)));
            var stud = new FamilySymbol(doc, "Stud 38x89", BuiltInCategory.OST_StructuralFraming);
            foreach (var x in new[] { 1.0, 2.0 })
                new FamilyInstance(doc, new XYZ(x, 0, 0), stud, wall, StructuralType.Column);

            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(new[] { wall.Id });
            var commandData = new ExternalCommandData(new UIApplication(uiDoc));

            var folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            foreach (var addIn in XDocument.Load(Path.Combine(folder, Manifest)).Root.Elements("AddIn"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
                var command = (IExternalCommand)assembly.CreateInstance((string)addIn.Element("FullClassName"));
                string message = "";

                var result = command.Execute(commandData, ref message, new ElementSet());

                Console.WriteLine(addIn.Element("Name").Value + ": " + result + (message == "" ? "" : " (" + message + ")"));
            }

            Console.WriteLine("Frames at x = " + string.Join(", ", new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance))
                .Select(f => ((LocationPoint)f.Location).Point.X)));
            return 0;
        }
    }
}
