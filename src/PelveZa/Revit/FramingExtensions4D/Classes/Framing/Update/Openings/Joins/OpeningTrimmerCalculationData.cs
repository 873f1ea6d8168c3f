/*
 * Holds a sill, header, opening offsets and frame vector together in one object whose public
 * fields can be set and read directly.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.GeometryAnalyzer.ValueObjects;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Joins
{
    public class OpeningTrimmerCalculationData
    {
        public SharedSegmentAndSill Sill;
        public SharedSegmentAndHeader Header;
        public OpeningOffsets Offsets;
        public FrameVectorBase Fv;
    }
}
