/*
 * Implements ICutsPrecollector without inspecting the element or its faces, returning the list
 * held in Cuts, which is empty unless assigned.
 */
using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.Models;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned on every call, so changes a caller makes to it
            // appear in later results.
            return Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
