/*
 * Settable pairing of a parsed beam with the cuts found on it, filling IParsedBeamWithCuts, whose
 * members are read-only.
 */
using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    public class ParsedBeamWithCuts : IParsedBeamWithCuts
    {
        public IParsedBeam ParsedBeam { get; set; }

        public List<ICut> Cuts { get; set; }
    }
}
