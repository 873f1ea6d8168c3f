using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// An element id with the name a list shows for it.
    /// </summary>
    public class ElementIdAndName
    {
        public ElementIdAndName(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
