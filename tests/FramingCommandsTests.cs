using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelroTro.Revit.FramingExtensions4D;
using PelroTro.Revit.FramingExtensions4D.Classes;
using PelroTro.Revit.FramingExtensions4D.Classes.Mirror;
using Xunit;

namespace PelroTro.Tests
{
    public class FramingCommandsTests
    {
        [Fact]
        public void PromptToMirrorFrame_MirrorsTheSelectedWallsFramesAboutItsMidPoint()
        {
            var doc = new Document();
            var (wall, _) = TestDocument.FramedWall(doc, 1, 2);

            Assert.Equal(Result.Succeeded, MirrorFrames.PromptToMirrorFrame(TestDocument.Selecting(doc, wall)));
            Assert.Equal(new[] { 8.0, 9.0 }, TestDocument.StudXs(doc));
        }

        [Fact]
        public void PromptToMirrorFrame_WithAStudSelected_MirrorsItsHostWallsFramesOnce()
        {
            var doc = new Document();
            var (wall, studs) = TestDocument.FramedWall(doc, 1, 2);

            MirrorFrames.PromptToMirrorFrame(TestDocument.Selecting(doc, studs[0], wall, studs[1]));

            Assert.Equal(new[] { 8.0, 9.0 }, TestDocument.StudXs(doc));
        }

        [Fact]
        public void ChangeWallFramingToDefault_ReframesTheSelectedWallAndRefreshesTheCaches()
        {
            var doc = new Document();
            var (wall, studs) = TestDocument.FramedWall(doc, 1, 2);
            var detail = new FamilySymbol(doc, "Blocking", BuiltInCategory.OST_DetailComponents);

            var result = new DefaultFrameSettignsApplyer(TestDocument.Selecting(doc, wall)).ChangeWallFramingToDefault();

            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { 0.0, 2, 4, 6, 8, 10 }, TestDocument.StudXs(doc));
            Assert.Null(doc.GetElement(studs[0].Id));
            Assert.Equal(new[] { studs[0].Symbol }, GLOBAL_SETTINGS.GlobalBeamsCache);
            Assert.Equal(new[] { detail }, GLOBAL_SETTINGS.GlobalDetailsStatic);
        }

        [Fact]
        public void ChangeWallFramingToDefault_NothingSelected_IsCancelledAndLeavesTheCaches()
        {
            var doc = new Document();
            TestDocument.FramedWall(doc, 1, 2);
            var beams = GLOBAL_SETTINGS.GlobalBeamsCache = new List<FamilySymbol>();
            var details = GLOBAL_SETTINGS.GlobalDetailsStatic = new List<FamilySymbol>();

            var result = new DefaultFrameSettignsApplyer(TestDocument.Selecting(doc)).ChangeWallFramingToDefault();

            Assert.Equal(Result.Cancelled, result);
            Assert.Same(beams, GLOBAL_SETTINGS.GlobalBeamsCache);
            Assert.Same(details, GLOBAL_SETTINGS.GlobalDetailsStatic);
            Assert.Equal(new[] { 1.0, 2 }, TestDocument.StudXs(doc));
        }

        [Fact]
        public void ManifestCommands_FromTheStart_ReportTheLicenceRefusalAndChangeNothing()
        {
            var doc = new Document();
            var (wall, _) = TestDocument.FramedWall(doc, 1, 2);
            var commandData = new ExternalCommandData(new UIApplication(TestDocument.Selecting(doc, wall)));
            var manifest = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PelroTro.Revit.FramingExtensions4D.addin"));
            var addIns = manifest.Root.Elements("AddIn").ToList();
            TestConsole.Capture(() =>
            {
                foreach (var addIn in addIns)
                {
                    var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, addIn.Element("Assembly").Value));
                    var command = (IExternalCommand)assembly.CreateInstance(addIn.Element("FullClassName").Value);
                    string message = null;
                    Assert.Equal(Result.Failed, command.Execute(commandData, ref message, new ElementSet()));
                    Assert.NotNull(message);
                }
            });

            Assert.Equal(2, addIns.Count);
            Assert.Equal(new[] { 1.0, 2 }, TestDocument.StudXs(doc));
        }
    }
}
