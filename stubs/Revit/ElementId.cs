// Stand-in for Revit's Autodesk.Revit.DB.ElementId: the integer key of an element in its document.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public ElementId(BuiltInCategory category) : this((int)category)
        {
        }

        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public int IntegerValue { get; }

        /// <summary>
        /// Revit's ElementId also overloads == and !=; here == still compares references.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ElementId other && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }
}
