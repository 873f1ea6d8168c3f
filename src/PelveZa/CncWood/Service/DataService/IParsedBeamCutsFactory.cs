using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using System.Collections.Generic;

namespace PelveZa.CncWood.Service.DataService
{
    /// <summary>
    /// Pairs a parsed beam with its cuts.
    /// </summary>
    public interface IParsedBeamCutsFactory
    {
        IParsedBeamWithCuts Create(IParsedBeam parsedBeam, List<ICut> cuts);
    }
}
