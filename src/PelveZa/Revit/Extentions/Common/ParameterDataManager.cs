using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PelveZa.Revit.Extentions.Common
{
    public static class ParameterDataManager
    {
        /// <summary>
        /// For each category, by name, the sorted names of the parameters that the active document's
        /// elements of that category carry.
        /// </summary>
        public static Dictionary<string, List<string>> Init(UIApplication uiApp, List<Category> categories)
        {
            Document doc = uiApp.ActiveUIDocument.Document;
            Dictionary<string, List<string>> parameterData = new Dictionary<string, List<string>>();
            foreach (Category category in categories)
            {
                parameterData[category.Name] = new FilteredElementCollector(doc).OfCategoryId(category.Id).ToElements()
                    .SelectMany(e => e.Parameters.Select(p => p.Definition.Name))
                    .Distinct()
                    .OrderBy(name => name)
                    .ToList();
            }
            return parameterData;
        }
    }
}
