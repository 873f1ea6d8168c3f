/*
 * Creates the bottom cripple updater for a framing opening. Create returns a
 * BottomCrippleUpdaterCustom built from the caller's arguments plus two static values held on
 * OpeningUpdater. IsNewCustomCripples answers true for any input.
 */
using System.Collections.Generic;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Bottom
{
    public static class BottomCrippleUpdaterFactory
    {
        #region Methods

        public static IBottomCrippleUpdater Create(WallFramingManager frameManager, FrameOpening fOpening, IProfileIntersectionProvider intersectManager, SharedSegmentAndSill openingSill, CrippleStudManager bottomCrippleStudsManager, string openingUid, double openingBottomOffset,bool useVerticalSegments, List<VerticalFrameSegment> verticalSegments, CustomConnectionBase block)
            {
                // The arguments are reordered for the constructor: block comes before
                // verticalSegments and useVerticalSegments. The overlay manager and top-cripple
                // alignment are read from OpeningUpdater at call time.
                return new BottomCrippleUpdaterCustom(frameManager, OpeningUpdater.OverlayManagerSingelton, fOpening, intersectManager, openingSill, bottomCrippleStudsManager, openingUid, openingBottomOffset, block, verticalSegments, useVerticalSegments, OpeningUpdater._topCripplesFroBottomCrippleAllign);
            }



        public static bool IsNewCustomCripples(CrippleStudManager bottomCrippleStudsManager)
        {
            // Returns true for whatever manager is passed, null included.
            return true;
        }
        #endregion
    }
}
