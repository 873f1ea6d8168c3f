using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace PelveZa.Revit.Extentions.InsertElements.VirtualGrid.Grouping
{
    public static class RvtGroup
    {
        private const string GroupIdParameterName = "GroupID";

        /// <summary>
        /// The family instances standing in the space whose group ID parameter holds groupID.
        /// </summary>
        public static List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            return new FilteredElementCollector(space.Document).OfClass(typeof(FamilyInstance)).ToElements()
                .Cast<FamilyInstance>()
                .Where(fi => fi.Space != null && fi.Space.Id.Equals(space.Id)
                    && fi.LookupParameter(GroupIdParameterName)?.AsString() == groupID)
                .ToList();
        }
    }
}
