using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies
{
    public static class PartSplitCalculationUtils
    {
        private const int OST_ProfileFamilies = -2003000;

        /// <summary>
        /// The profile family types of the document parts can be divided with, by name.
        /// </summary>
        public static List<FamilySymbol> GetAvailableDivisionProfiles(Document doc)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).ToElements()
                .Cast<FamilySymbol>()
                .Where(s => s.Category != null && s.Category.Id.IntegerValue == OST_ProfileFamilies)
                .OrderBy(s => s.Name)
                .ToList();
        }
    }
}
