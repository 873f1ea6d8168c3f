using System.Linq;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension types of a document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The dimension type whose element id reads as the given id, or null.
        /// </summary>
        public DimensionType GetDimensionType(string id)
        {
            return new FilteredElementCollector(_doc).OfClass(typeof(DimensionType)).ToElements()
                .Cast<DimensionType>()
                .FirstOrDefault(t => t.Id.ToString() == id);
        }
    }
}
