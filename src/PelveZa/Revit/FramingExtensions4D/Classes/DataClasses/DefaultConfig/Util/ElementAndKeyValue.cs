/*
 * Bundles a Revit element with a KeyValue so that both travel together as one object.
 */
namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Autodesk.Revit.DB.Element Element;
        public PelveZa.ElementExtentions.StorageClasses.KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, without checking either for null.
        /// </summary>
        public ElementAndKeyValue(Autodesk.Revit.DB.Element element, PelveZa.ElementExtentions.StorageClasses.KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
