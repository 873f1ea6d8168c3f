using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public static class DefaultSettingsUtilities
    {
        private const int OST_StructuralFraming = -2001320;
        private const int OST_DetailComponents = -2002000;

        /// <summary>
        /// The document's element types of beams (structural framing) or of details (detail
        /// components), sorted by name when asked.
        /// </summary>
        public static List<ElementType> InitMaterialClassTypes(Document doc, bool sortByName, bool beams)
        {
            int category = beams ? OST_StructuralFraming : OST_DetailComponents;
            List<ElementType> types = new FilteredElementCollector(doc).OfClass(typeof(ElementType)).ToElements()
                .Cast<ElementType>()
                .Where(t => t.Category != null && t.Category.Id.IntegerValue == category)
                .ToList();
            return sortByName ? types.OrderBy(t => t.Name).ToList() : types;
        }
    }
}
