using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// A parsed beam with the cuts found on it.
    /// </summary>
    public interface IParsedBeamWithCuts
    {
        IParsedBeam ParsedBeam { get; }

        List<ICut> Cuts { get; }
    }
}
