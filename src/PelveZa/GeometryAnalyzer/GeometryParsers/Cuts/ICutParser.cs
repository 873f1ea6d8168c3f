/*
 * Declares the contract for turning a parsed element plus its cut information into a list of cuts.
 */
using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using PelveZa.GeometryAnalyzer.Models;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.Cuts
{
    public interface ICutParser
    {
        List<ICut> Calculate(IParsedElement element, CutInfo cutInfo);
    }
}
