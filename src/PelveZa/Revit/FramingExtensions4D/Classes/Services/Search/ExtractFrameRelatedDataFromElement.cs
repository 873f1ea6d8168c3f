using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame of the host the stud belongs to, or null for an element without stud info or
        /// whose host is gone or unframed. A given cache keeps the frames read, by host unique id.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Dictionary<string, TotalFrame> cache)
        {
            StudInfo studInfo = StudInfo.GetStudInfo(stud);
            if (studInfo == null)
            {
                return null;
            }
            if (cache != null && cache.TryGetValue(studInfo.HostUniqueId, out TotalFrame cached))
            {
                return cached;
            }
            Element host = stud.Document.GetElement(studInfo.HostUniqueId);
            TotalFrame frame = host == null ? null : TotalFrame.GetFromHost(host);
            if (cache != null)
            {
                cache[studInfo.HostUniqueId] = frame;
            }
            return frame;
        }
    }
}
