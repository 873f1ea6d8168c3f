using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// A choice among the items of a document, the first one chosen at the start.
    /// </summary>
    public class TemplateConfigItemBase
    {
        public List<ElementIdAndName> AllTemplates { get; private set; } = new List<ElementIdAndName>();

        public ElementIdAndName Selected { get; set; }

        public void SetAllTemplates(List<ElementIdAndName> templates, Document doc)
        {
            AllTemplates = templates;
            Selected = templates.FirstOrDefault();
        }
    }
}
