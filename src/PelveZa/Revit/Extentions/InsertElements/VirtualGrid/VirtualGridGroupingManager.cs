/*
 * Exposes grouping lookups through IGroupingManager by passing each request for a space's group
 * elements straight to RvtGroup.
 */
using System.Collections.Generic;
using PelveZa.Revit.Extentions.InsertElements.Grouping;
using PelveZa.Revit.Extentions.InsertElements.VirtualGrid.Grouping;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace PelveZa.Revit.Extentions.InsertElements.VirtualGrid
{
    public class VirtualGridGroupingManager : IGroupingManager
    {
        public List<FamilyInstance> GetGroupElementsVG( Space space, string groupID )
        {
            // The result comes back unchanged, so any filtering or empty-list handling happens
            // inside RvtGroup.
            return RvtGroup.GetGroupElementsVG( space, groupID );
        }
    }
}
