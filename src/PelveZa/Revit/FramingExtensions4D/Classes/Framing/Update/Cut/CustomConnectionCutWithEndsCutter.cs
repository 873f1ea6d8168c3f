/*
 * Narrows the base cutter's choice to the beams that have an end on the cutting element's location
 * curve, so only beams ending at the cutting member are cut.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    /// <summary>
    /// Takes the beams whose ends the cutting element cuts: those with an end on its location line.
    /// </summary>
    public class CustomConnectionCutWithEndsCutter : CustomConnectionCutter
    {
        /// <summary>
        /// Distance in Revit internal length units within which a beam end counts as on the cutting
        /// curve; an end 0.5e-6 away is taken, one 2e-6 away is not.
        /// </summary>
        private const double EndTolerance = 1e-6;

        public CustomConnectionCutWithEndsCutter(CustomConnectionBase customConnection, List<FamilyInstance> customConnectionBeams,
            IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false)
            : base(customConnection, customConnectionBeams, beamsToCut, useUnCut)
        {
        }

        protected override IEnumerable<FamilyInstance> GetBeamsToCut(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            // A cutting element without a location curve, such as a point-placed instance, cuts
            // nothing.
            if (!(cuttingElement.Location is LocationCurve cutting))
            {
                return Enumerable.Empty<FamilyInstance>();
            }
            // The base exclusions apply first; a beam is then kept only when it has a location
            // curve and either of its end points lies within tolerance of the cutting curve.
            return base.GetBeamsToCut(beamsToCut, cuttingElement)
                .Where(b => b.Location is LocationCurve beam
                    && (cutting.Curve.Distance(beam.Curve.GetEndPoint(0)) <= EndTolerance
                        || cutting.Curve.Distance(beam.Curve.GetEndPoint(1)) <= EndTolerance));
        }
    }
}
