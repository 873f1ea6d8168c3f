/*
 * Chooses which beams a custom connection's cutting member should cut: every candidate except the
 * cutting member itself and the connection's own beams. Subclasses narrow the choice by overriding
 * GetBeamsToCut.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut
{
    /// <summary>
    /// Decides which beams a custom connection's member cuts.
    /// </summary>
    public class CustomConnectionCutter
    {
        protected readonly CustomConnectionBase _customConnection;
        protected readonly List<FamilyInstance> _customConnectionBeams;
        protected readonly IEnumerable<FamilyInstance> _beamsToCut;
        protected readonly bool _useUnCut;

        public CustomConnectionCutter(CustomConnectionBase customConnection, List<FamilyInstance> customConnectionBeams,
            IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false)
        {
            _customConnection = customConnection;
            _customConnectionBeams = customConnectionBeams;
            _beamsToCut = beamsToCut;
            _useUnCut = useUnCut;
        }

        /// <summary>
        /// The call dispatches virtually, so on a CustomConnectionCutWithEndsCutter it returns the
        /// end-filtered set.
        /// </summary>
        public IEnumerable<FamilyInstance> GetBeamsToCutPublic(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            return GetBeamsToCut(beamsToCut, cuttingElement);
        }

        /// <summary>
        /// The beams other than the cutting element and the connection's own members, which do not
        /// cut each other.
        /// </summary>
        protected virtual IEnumerable<FamilyInstance> GetBeamsToCut(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
        {
            // The filter is lazy: the connection beam list is read only when the result is
            // enumerated. The argument is what gets filtered, not the _beamsToCut field, so
            // candidates excluded here never reach a subclass's own filter.
            return beamsToCut.Where(b => b != cuttingElement && !_customConnectionBeams.Contains(b));
        }
    }
}
