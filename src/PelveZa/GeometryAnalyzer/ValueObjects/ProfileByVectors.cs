namespace PelveZa.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The profile contour of a parsed sheet.
    /// </summary>
    public class ProfileByVectors
    {
    }
}
