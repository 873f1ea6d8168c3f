namespace PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// A beam read from the model's geometry.
    /// </summary>
    public interface IParsedBeam : IParsedElement
    {
    }
}
