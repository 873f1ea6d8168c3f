using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// The tag template a tag settings row uses.
    /// </summary>
    public class TagTemplateConfigItem : TemplateConfigItemBase
    {
        /// <summary>
        /// "None" and the tag types of the document (family types of a tags category), by name.
        /// </summary>
        public static List<ElementIdAndName> GetAllTagTemplatesInDocument(Document doc)
        {
            var tags = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).ToElements()
                .Where(t => t.Category != null && t.Category.Name.EndsWith("Tags"))
                .OrderBy(t => t.Name)
                .Select(t => new ElementIdAndName(t.Id, t.Name));
            return new[] { new ElementIdAndName(ElementId.InvalidElementId, Ac.Mui.Localization.GetString("globalListItemNone", "-- None --")) }.Concat(tags).ToList();
        }
    }
}
