// Stand-in for Revit's Autodesk.Revit.DB.Document: an in-memory model that keeps elements by ElementId.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private int _nextId = 1;

        /// <summary>
        /// Made with new here, while Revit's Document has no public constructor and comes from the
        /// application when a file is opened or created.
        /// </summary>
        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Settings Settings { get; } = new Settings();

        public View ActiveView { get; set; }

        public bool IsModifiable { get; internal set; }

        internal IEnumerable<Element> Elements => _elements.Values;

        internal ElementId Add(Element element)
        {
            ElementId id = new ElementId(_nextId++);
            _elements.Add(id, element);
            return id;
        }

        private readonly System.Guid _guid = System.Guid.NewGuid();

        internal string UniqueIdOf(ElementId id)
        {
            return _guid + "-" + id.IntegerValue.ToString("x8");
        }

        public Element GetElement(string uniqueId)
        {
            foreach (Element element in _elements.Values)
            {
                if (element.UniqueId == uniqueId)
                    return element;
            }
            return null;
        }

        public Element GetElement(ElementId id)
        {
            return id != null && _elements.TryGetValue(id, out Element element) ? element : null;
        }
    }
}
