using Autodesk.Revit.DB;

namespace PelveZa.Repository.Common
{
    /// <summary>
    /// An element type as a configuration keeps it: its name and unique id.
    /// </summary>
    public class SerializedType
    {
        public SerializedType()
        {
        }

        public SerializedType(ElementType type)
        {
            TypeName = type.Name;
            TypeUID = type.UniqueId;
        }

        public string TypeName { get; set; }

        public string TypeUID { get; set; }
    }
}
