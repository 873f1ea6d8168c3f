/*
 * Pairs a framed host element with its frames; the selection code builds one per distinct host,
 * holding the single frame read from that host's parameter.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// A framed host and its frames.
    /// </summary>
    public class WallAndFrames
    {
        public WallAndFrames(Element host, List<TotalFrame> frames)
        {
            Host = host;
            Frames = frames;
        }

        public Element Host { get; }

        public List<TotalFrame> Frames { get; }
    }
}
