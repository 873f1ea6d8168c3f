// Stand-in for Revit's Autodesk.Revit.DB.Element: an element kept by its document under an ElementId.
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
    }
}
