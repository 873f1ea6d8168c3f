using Autodesk.Revit.DB;

namespace PelveZa.ElementExtentions.StorageClasses.CNC
{
    public static class CNCElementCollection
    {
        private const string SortMarkParameterName = "FM_SortMark";

        /// <summary>
        /// The sort mark kept on the element; for an element without one, an empty string when
        /// emptyIfMissing is set, else null.
        /// </summary>
        public static string GetFM_SortMark(Element element, bool emptyIfMissing)
        {
            string sortMark = element.LookupParameter(SortMarkParameterName)?.AsString();
            return sortMark == null && emptyIfMissing ? string.Empty : sortMark;
        }
    }
}
