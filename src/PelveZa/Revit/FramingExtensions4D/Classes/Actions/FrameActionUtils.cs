using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Actions
{
    public static class FrameActionUtils
    {
        /// <summary>
        /// Marks the frame's members to be generated again after its host or settings changed.
        /// </summary>
        public static void FrameHostStructureChanged(TotalFrame frame)
        {
            frame.CommonWallFrameInfo.NeedsRegeneration = true;
        }
    }
}
