/*
 * Builds the Revit IUpdater for the bottom trimmer of a framed opening. Its one static Create
 * method returns a new BottomTrimmerUpdaterCustom bound to the given framing manager, opening and
 * intersection provider.
 */
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Managers;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Trimmer;


namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Trimmer
{
    public class BottomTrimmerUpdaterFactory
    {
        public static IUpdater Create(WallFramingManager frameManager, FramingHost frameHost,Document doc, TotalFrame totalWallFrame,
                        FrameOpening fOpening, Level level, IProfileIntersectionProvider intersectManager)
        {
            // Each call constructs a new updater instead of reusing one. The updater receives the
            // framing manager, the opening and the intersection provider, in that order.
            return new BottomTrimmerUpdaterCustom(frameManager,fOpening,intersectManager);
        }

    }
}
