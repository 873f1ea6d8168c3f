/*
 * Pairs one end of a wall with that wall's id, kept as a plain int and turned back into a Wall on
 * request.
 */
using PelveZa.ElementUtils;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.Extentions.BID.WallJoins
{
    public class IdWallEndType
    {
        public int IdInt;
        public WallUtilities.WallEndType EndType;

        public IdWallEndType()
        {
        }

        public IdWallEndType(ElementId id, WallUtilities.WallEndType endType)
        {
            IdInt = id.IntegerValue;
            EndType = endType;
        }
        public Wall GetWall(Document doc)
        {
            // The document must be the one the id came from.
            return WallUtilities.GetWall(new ElementId(IdInt), doc);
        }
    }
}
