/*
 * Writes objects to XML and reads them back with XmlSerializer, either to a file or to a string.
 * Writing uses the object's runtime type, while reading needs the expected type from the caller.
 * Only DeserializeXml can turn failures into null; in the other methods, exceptions from the
 * serializer, reader or writer reach the caller.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PelveZa.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string path)
        {
            // Uses the runtime type rather than the declared one, so a derived object is written
            // with its own members; a null object throws here.
            XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());
            // StreamWriter creates the file at path or overwrites it.
            using (StreamWriter writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, oSerializationObject);
            }
        }

        public static string SerializeXmlToString(object oSerializationObject)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, oSerializationObject);
                return writer.ToString();
            }
        }

        public static object DeserializeXmlFromString(Type oSerializationClass, string xml)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationClass);
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Reads an object of the given type from the file. With catchExceptions a failed read gives
        /// null; with useCanDeserializeToCheck a file that does not hold that type gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(oSerializationClass);
                using (XmlReader reader = XmlReader.Create(path))
                {
                    // CanDeserialize checks whether the first element matches the type's root, so
                    // a file holding another type gives null rather than an exception.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                // Reached only when catchExceptions is true; otherwise the exception goes on to
                // the caller.
                return null;
            }
        }
    }
}
