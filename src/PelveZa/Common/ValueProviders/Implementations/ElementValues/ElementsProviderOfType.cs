/*
 * Captures a Type at construction, then on each Provide call passes it with the given Revit
 * Document to a collector helper that returns the element list.
 */
using System;
using System.Collections.Generic;
using PelveZa.Common.ValueProviders.Interfaces;
using PelveZa.ElementUtils;
using Autodesk.Revit.DB;

namespace PelveZa.Common.ValueProviders.Implementations.ElementValues 
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            // Nothing is cached, so the helper runs again on every call.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
