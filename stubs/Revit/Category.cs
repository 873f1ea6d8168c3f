// Stand-in for Revit's Autodesk.Revit.DB.Category: a category with its id and name.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        public Category(int id, string name)
        {
            Id = new ElementId(id);
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
