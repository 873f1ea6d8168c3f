/*
 * Bundles one parsed beam with its list of cuts into a new ParsedBeamWithCuts on each call,
 * returned through the IParsedBeamWithCuts interface.
 */
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using System.Collections.Generic;

namespace PelveZa.CncWood.Service.DataService
{
    public class ParsedBeamCutsFactory : IParsedBeamCutsFactory
    {
        /// <summary>
        /// Create does no null or empty checks of its own.
        /// </summary>
        public IParsedBeamWithCuts Create(IParsedBeam parsedBeam, List<ICut> cuts)
        {
            return new ParsedBeamWithCuts()
            {
                ParsedBeam = parsedBeam,
                Cuts = cuts
            };
        }
    }
}
