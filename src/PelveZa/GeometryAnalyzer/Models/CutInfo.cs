namespace PelveZa.GeometryAnalyzer.Models
{
    /// <summary>
    /// Settings of one possible cut, handed to the cut parsers.
    /// </summary>
    public class CutInfo
    {
    }
}
