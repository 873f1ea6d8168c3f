namespace PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// An element read from the model's geometry, as the parsers and cut finders take it.
    /// </summary>
    public interface IParsedElement
    {
    }
}
