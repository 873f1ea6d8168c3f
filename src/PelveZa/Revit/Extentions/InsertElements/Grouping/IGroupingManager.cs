using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace PelveZa.Revit.Extentions.InsertElements.Grouping
{
    /// <summary>
    /// Finds the inserted elements of a group.
    /// </summary>
    public interface IGroupingManager
    {
        List<FamilyInstance> GetGroupElementsVG(Space space, string groupID);
    }
}
