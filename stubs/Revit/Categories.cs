// Stand-in for Revit's built-in categories and a document's category settings.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_StructConnections = -2009030,
        OST_Rebar = -2009000,
        OST_StructuralFraming = -2001320
    }

    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }

    /// <summary>
    /// The built-in categories of a document, each made once by its id and name.
    /// </summary>
    public class Categories
    {
        private static readonly Dictionary<BuiltInCategory, string> Names = new Dictionary<BuiltInCategory, string>
        {
            { BuiltInCategory.OST_StructConnections, "Structural Connections" },
            { BuiltInCategory.OST_Rebar, "Structural Rebar" },
            { BuiltInCategory.OST_StructuralFraming, "Structural Framing" }
        };

        private readonly Dictionary<BuiltInCategory, Category> _categories = new Dictionary<BuiltInCategory, Category>();

        public Category get_Item(BuiltInCategory category)
        {
            if (!_categories.TryGetValue(category, out Category found))
            {
                found = new Category((int)category, Names[category]);
                _categories.Add(category, found);
            }
            return found;
        }
    }
}
