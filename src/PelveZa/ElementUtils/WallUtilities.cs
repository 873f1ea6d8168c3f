using Autodesk.Revit.DB;

namespace PelveZa.ElementUtils
{
    public static class WallUtilities
    {
        /// <summary>
        /// The two ends of a wall's location line.
        /// </summary>
        public enum WallEndType
        {
            Start,
            End
        }

        /// <summary>
        /// The wall with the given id, or null when the element is missing or is no wall.
        /// </summary>
        public static Wall GetWall(ElementId id, Document doc)
        {
            return doc.GetElement(id) as Wall;
        }
    }
}
