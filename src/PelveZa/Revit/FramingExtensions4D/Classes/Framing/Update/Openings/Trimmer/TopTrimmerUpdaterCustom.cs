/*
 * The dynamic updater for an opening's top trimmer. When the opening is modified, OpeningUpdater
 * marks the frame's host changed and saves the frame; only the name is set here.
 */
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Trimmer
{
    public class TopTrimmerUpdaterCustom : OpeningUpdater
    {
        public TopTrimmerUpdaterCustom(WallFramingManager frameManager, FrameOpening fOpening, IProfileIntersectionProvider intersectManager)
            : base(frameManager, fOpening, intersectManager)
        {
        }

        public override string GetUpdaterName()
        {
            return "Top trimmer updater";
        }
    }
}
