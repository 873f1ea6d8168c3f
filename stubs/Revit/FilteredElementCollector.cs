// Stand-in for Revit's Autodesk.Revit.DB.FilteredElementCollector: filters a document's elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>
        /// Keeps the elements of the given class or a class derived from it.
        /// </summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => type.IsInstanceOfType(e));
            return this;
        }

        public FilteredElementCollector OfCategoryId(ElementId categoryId)
        {
            _elements = _elements.Where(e => e.Category != null && e.Category.Id.Equals(categoryId));
            return this;
        }

        public IList<Element> ToElements()
        {
            return _elements.ToList();
        }
    }
}
