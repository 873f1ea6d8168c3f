/*
 * The dynamic updater for the cripple studs under one opening. Its behaviour on change comes from
 * OpeningUpdater: when the opening's id is among the modified elements, the frame's host structure
 * is marked changed and the frame is saved again.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Bottom
{
    public class BottomCrippleUpdaterCustom : OpeningUpdater, IBottomCrippleUpdater
    {
        public BottomCrippleUpdaterCustom(WallFramingManager frameManager, OverlayManager overlayManager, FrameOpening fOpening,
            IProfileIntersectionProvider intersectManager, SharedSegmentAndSill openingSill, CrippleStudManager bottomCrippleStudsManager,
            string openingUid, double openingBottomOffset, CustomConnectionBase block, List<VerticalFrameSegment> verticalSegments,
            bool useVerticalSegments, List<FamilyInstance> topCripplesForAlign)
            : base(frameManager, fOpening, intersectManager)
        {
        }

        /// <summary>
        /// This name feeds GetAdditionalInformation, which gives "Bottom cripple updater of opening
        /// " followed by the opening's unique id.
        /// </summary>
        public override string GetUpdaterName()
        {
            return "Bottom cripple updater";
        }
    }
}
