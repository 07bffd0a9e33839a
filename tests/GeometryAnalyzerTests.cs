using System.Collections.Generic;
using PelroTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelroTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using PelroTro.GeometryAnalyzer.Models;
using Xunit;

namespace PelroTro.Tests
{
    public class GeometryAnalyzerTests
    {
        [Fact]
        public void EmptyPrecollector_HandsBackItsOwnList_SoEditsPersist()
        {
            var precollector = new CutsPrecollectorEmpty();
            ICutsPrecollector collector = precollector;

            collector.CollectPossibleCuts(null, new List<FaceInfo>()).Add(new CutInfo());

            Assert.Same(precollector.Cuts, collector.CollectPossibleCuts(null, null));
            Assert.Single(precollector.Cuts);
        }
    }
}
