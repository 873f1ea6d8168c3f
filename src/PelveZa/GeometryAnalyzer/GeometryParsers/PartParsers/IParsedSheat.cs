/*
 * Describes a parsed sheet element that adds a profile contour, corner points and cuts to
 * IParsedElement.
 */
using System.Collections.Generic;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using PelveZa.GeometryAnalyzer.ValueObjects;
using PelveZa.GeometryAnalyzer.Models;

namespace PelveZa.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat : IParsedElement
    {
        ProfileByVectors ProfileContour { get; set; }
        BoundaryPointsByFrame CornerPoints { get; set; }
        /// <summary>
        /// Holds the same ICut type that ICutParser.Calculate returns.
        /// </summary>
        List<ICut> Cuts { get; set; }
    }
}
