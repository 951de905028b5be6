/*
 * Writes an object as XML through a serializer the caller has already built, either into a file or
 * into a returned string. Neither method catches exceptions, so serialization failures reach the
 * caller.
 */
using System.IO;
using System.Xml.Serialization;

namespace GalriNex.Utilities.SerializationUtils
{
    public class Serializer
    {
        ///<summary>
        ///Writes the object as XML into the file, which is created or overwritten
        ///</summary>
        public static void SerializeXMLToFile(object oSerializationObject, string sFileName, XmlSerializer xmlSerializer)
        {
            // Disposing the writer at the end of the block flushes the XML into the file and
            // closes it.
            using (StreamWriter writer = new StreamWriter(sFileName))
            {
                xmlSerializer.Serialize(writer, oSerializationObject);
            }
        }

        /// <summary>
        /// The returned XML declares utf-16 because a StringWriter reports UTF-16 as its encoding.
        /// </summary>
        public static string SerializeXmlToString(object oSerializationObject, XmlSerializer xmlSerializer)
        {
            using (StringWriter writer = new StringWriter())
            {
                xmlSerializer.Serialize(writer, oSerializationObject);
                return writer.ToString();
            }
        }
    }
}
