/*
 * Holds log items sorted alphabetically by message, together with a project name, for display.
 */
namespace PelveZa.Revit.FramingExtensions4D.Forms.FramingMissingTypes
{
    using System.Collections.Generic;
    using System.Linq;

    public class FramingMissingTypesLogerVm
    {
        public List<AssemblyErrorLogItemFraming> LogItems = FramingMissingTypesErrorLoger.LogItems;
        public string ProjectName { get; set; } = "";


        public FramingMissingTypesLogerVm(List<AssemblyErrorLogItemFraming> logItems)
        {
            LogItems = logItems;
            // OrderBy with ToList builds a new sorted list, so the caller's list keeps its own
            // order.
            LogItems = LogItems.OrderBy(x => x.Message).ToList();
        }
    }
}
