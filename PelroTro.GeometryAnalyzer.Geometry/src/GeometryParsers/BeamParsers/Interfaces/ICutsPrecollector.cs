using System.Collections.Generic;
using PelroTro.GeometryAnalyzer.Models;

namespace PelroTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// Gathers the cuts that may apply to a parsed element from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
