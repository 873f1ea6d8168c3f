using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.Actions;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings
{
    /// <summary>
    /// The dynamic updater of one opening's framing: when the opening changes, its frame is marked
    /// to be generated again.
    /// </summary>
    public abstract class OpeningUpdater : IUpdater
    {
        private static readonly AddInId AddInId = new AddInId(new Guid("6C3F0A52-9E1D-4C57-8F2B-3B1D2A7E5C10"));

        /// <summary>
        /// The overlays shown while openings are framed, shared by all opening updaters.
        /// </summary>
        public static OverlayManager OverlayManagerSingelton = new OverlayManager();

        /// <summary>
        /// The top cripples the bottom cripples of an opening are aligned with.
        /// </summary>
        public static List<FamilyInstance> _topCripplesFroBottomCrippleAllign = new List<FamilyInstance>();

        private readonly UpdaterId _updaterId = new UpdaterId(AddInId, Guid.NewGuid());
        private readonly WallFramingManager _frameManager;

        protected OpeningUpdater(WallFramingManager frameManager, FrameOpening opening, IProfileIntersectionProvider intersectManager)
        {
            _frameManager = frameManager;
            Opening = opening;
        }

        public FrameOpening Opening { get; }

        public void Execute(UpdaterData data)
        {
            if (data.GetModifiedElementIds().Contains(Opening.Opening.Id))
            {
                FrameActionUtils.FrameHostStructureChanged(_frameManager.Frame);
                _frameManager.Frame.Save();
            }
        }

        public string GetAdditionalInformation()
        {
            return GetUpdaterName() + " of opening " + Opening.Opening.UniqueId;
        }

        public ChangePriority GetChangePriority()
        {
            return ChangePriority.FramingAndColumns;
        }

        public UpdaterId GetUpdaterId()
        {
            return _updaterId;
        }

        public abstract string GetUpdaterName();
    }

    /// <summary>
    /// Keeps the overlays shown over framed openings.
    /// </summary>
    public class OverlayManager
    {
    }
}
