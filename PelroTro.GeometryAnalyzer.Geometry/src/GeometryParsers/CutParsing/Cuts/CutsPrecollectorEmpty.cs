/*
 * Satisfies ICutsPrecollector without collecting anything: the inputs are ignored and the Cuts
 * list is returned.
 */
using System.Collections.Generic;
using PelroTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelroTro.GeometryAnalyzer.Models;

namespace PelroTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Same list instance every call, so edits to the result change Cuts.
            return Cuts;
        }
    }
}
