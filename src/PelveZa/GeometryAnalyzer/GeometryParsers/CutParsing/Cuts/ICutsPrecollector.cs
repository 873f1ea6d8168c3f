using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.Models;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Collects the cuts that may lie on a parsed element, from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
