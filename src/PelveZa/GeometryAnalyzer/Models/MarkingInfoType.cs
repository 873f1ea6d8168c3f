/*
 * Two marking kinds; Beam is the zero value, so an unset field reads as Beam.
 */
namespace PelveZa.GeometryAnalyzer.Models
{
    public enum MarkingInfoType
    {
        Beam,
        Dummy,
    }
}
