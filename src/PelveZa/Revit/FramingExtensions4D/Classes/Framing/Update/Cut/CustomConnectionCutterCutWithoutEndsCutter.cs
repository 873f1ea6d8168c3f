/*
 * Narrows the base cutter's beam selection to the beams that a second cutter, the ends cutter
 * built from the same inputs, does not pick.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    public class CustomConnectionCutterCutWithoutEndsCutter : CustomConnectionCutter
    {
        /// <summary>
        /// Built with the same connection, beams and uncut flag as this cutter, so both judge the
        /// same beams.
        /// </summary>
        private readonly CustomConnectionCutWithEndsCutter _endCutter;

        public CustomConnectionCutterCutWithoutEndsCutter(CustomConnectionBase customConnection,
            List<FamilyInstance> customConnectionBeams,
            IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false)
            : base(customConnection, customConnectionBeams, beamsToCut, useUnCut)
        {
            _endCutter = new CustomConnectionCutWithEndsCutter(customConnection,
                customConnectionBeams, beamsToCut, useUnCut);
        }

        protected override IEnumerable<FamilyInstance> GetBeamsToCut(
            IEnumerable<FamilyInstance> beamsToCut,
            FamilyInstance cuttingElement)
        {
            // ToList makes the base selection run once, though both the ends cutter and Except
            // read it.
            var cutBeams = base.GetBeamsToCut(beamsToCut, cuttingElement).ToList();
            var beamsToEnd = _endCutter.GetBeamsToCutPublic(cutBeams, cuttingElement);
            // Except also drops duplicate beams from the result.
            return cutBeams.Except(beamsToEnd);
        }
    }
}
