using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Utilities.SerializationUtils;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The frame of a host, kept as XML in the host's "PZ_FrameInfo" parameter.
    /// </summary>
    public class TotalFrame
    {
        public const string ParameterName = "PZ_FrameInfo";

        public TotalFrame(Element host, CommonWallFrameInfo commonWallFrameInfo)
        {
            Host = host;
            CommonWallFrameInfo = commonWallFrameInfo;
        }

        public Element Host { get; }

        public CommonWallFrameInfo CommonWallFrameInfo { get; }

        /// <summary>
        /// The frame kept on the host, or null for an unframed host.
        /// </summary>
        public static TotalFrame GetFromHost(Element host)
        {
            string xml = host.LookupParameter(ParameterName)?.AsString();
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            return new TotalFrame(host, (CommonWallFrameInfo)Serializer.DeserializeXmlFromString(typeof(CommonWallFrameInfo), xml));
        }

        public void Save()
        {
            Host.LookupParameter(ParameterName).Set(Serializer.SerializeXmlToString(CommonWallFrameInfo));
        }

        public DefaultConfig.Config.ConfigurationType GetConfigurationType()
        {
            return CommonWallFrameInfo.ConfigurationType;
        }

        /// <summary>
        /// The bracing group that holds the beam, or null when none does.
        /// </summary>
        public List<string> SearchBracingGroupBeams(string beamUniqueId)
        {
            return CommonWallFrameInfo.BracingGroups.FirstOrDefault(g => g.Contains(beamUniqueId));
        }
    }
}
