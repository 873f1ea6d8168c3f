/*
 * Three labels for how two curves connect; None is the zero value, so an unset field reads as
 * None.
 */
namespace PelveZa.GeometryAnalyzer.Models
{
    public enum CurvesConnectionType
    {
        None,
        AreEqual,
        Common
    }
}
