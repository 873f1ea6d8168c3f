using System;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What the framing keeps on a stud: the host it frames and its stud type, in the stud's
    /// "PZ_StudInfo" parameter as "hostUniqueId;StudType".
    /// </summary>
    public class StudInfo
    {
        public const string ParameterName = "PZ_StudInfo";

        public StudInfo(string hostUniqueId, StudType studType)
        {
            HostUniqueId = hostUniqueId;
            StudType = studType;
        }

        public string HostUniqueId { get; }

        public StudType StudType { get; }

        public static bool HasStudInfo(FamilyInstance fi)
        {
            return GetStudInfo(fi) != null;
        }

        /// <summary>
        /// Null for an element without stud info; throws when the kept text is malformed.
        /// </summary>
        public static StudInfo GetStudInfo(Element stud)
        {
            string text = stud.LookupParameter(ParameterName)?.AsString();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            string[] parts = text.Split(';');
            if (parts.Length != 2)
            {
                throw new FormatException("Malformed stud info: " + text);
            }
            return new StudInfo(parts[0], (StudType)Enum.Parse(typeof(StudType), parts[1]));
        }
    }
}
