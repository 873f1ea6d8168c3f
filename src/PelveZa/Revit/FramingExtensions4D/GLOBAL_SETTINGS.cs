using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D
{
    /// <summary>
    /// Settings and caches shared by the framing jobs of a session.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node and tab of the settings trees, whatever the host.
        /// </summary>
        public static bool OPEN_ALL_TREE;

        /// <summary>
        /// The document the settings views work on.
        /// </summary>
        public static Document DocumentStatic;

        /// <summary>
        /// The beam types of the document, read once for a job.
        /// </summary>
        public static List<ElementType> GlobalBeamsCache;

        /// <summary>
        /// The detail types of the document, read once for a job.
        /// </summary>
        public static List<ElementType> GlobalDetailsStatic;
    }
}
