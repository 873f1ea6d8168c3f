// Stand-in for Revit's Autodesk.Revit.DB.Element: an element kept by its document under an ElementId,
// with its name, category, location and parameters.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }

        public ElementId Id { get; }

        public string UniqueId => Document.UniqueIdOf(Id);

        public string Name { get; set; } = "";

        public Category Category { get; set; }

        public Location Location { get; set; }

        internal Dictionary<string, Parameter> ParameterMap { get; } = new Dictionary<string, Parameter>();

        public IEnumerable<Parameter> Parameters => ParameterMap.Values;

        public Parameter LookupParameter(string name)
        {
            return ParameterMap.TryGetValue(name, out Parameter parameter) ? parameter : null;
        }
    }
}
