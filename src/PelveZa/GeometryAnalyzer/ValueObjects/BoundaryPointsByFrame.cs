namespace PelveZa.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The corner points of a parsed sheet.
    /// </summary>
    public class BoundaryPointsByFrame
    {
    }
}
