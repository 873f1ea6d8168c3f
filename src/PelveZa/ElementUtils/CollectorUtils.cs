using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelveZa.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// All elements of the document whose class is the given type.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
