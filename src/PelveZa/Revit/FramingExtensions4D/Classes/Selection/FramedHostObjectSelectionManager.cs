using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using PelveZa.Revit.FramingExtensions4D.Classes.Selection.FrameHost;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Selection
{
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The framed hosts among the selected elements, and the hosts of the selected studs, each
        /// once, with their frames. The status prompt names the pick for the user when one is
        /// asked for; the current selection is taken as it is.
        /// </summary>
        public static List<WallAndFrames> GetHostsAndFramesFromStudOrHost(Document doc, UIDocument uiDoc, string statusPrompt)
        {
            ValidFrameHostFramedOrUnframedFilter hostFilter = new ValidFrameHostFramedOrUnframedFilter();
            CurretToolStudSelectionFilter studFilter = new CurretToolStudSelectionFilter();
            List<WallAndFrames> hostsAndFrames = new List<WallAndFrames>();
            foreach (Element element in uiDoc.Selection.GetElementIds().Select(doc.GetElement))
            {
                Element host = null;
                if (hostFilter.AllowElement(element))
                {
                    host = element;
                }
                else if (studFilter.AllowElement(element))
                {
                    host = doc.GetElement(StudInfo.GetStudInfo(element).HostUniqueId);
                }
                TotalFrame frame = host == null ? null : TotalFrame.GetFromHost(host);
                if (frame != null && hostsAndFrames.All(h => h.Host.Id.IntegerValue != host.Id.IntegerValue))
                {
                    hostsAndFrames.Add(new WallAndFrames(host, new List<TotalFrame> { frame }));
                }
            }
            return hostsAndFrames;
        }
    }
}
