using System;
using System.Xml.Serialization;
using Tallenex.Mui;
using GalriNex.Utilities.SerializationUtils;

namespace Tallenex.RevitUE.Extentions.Utilities
{
    ///<summary>
    ///Utility class for serializing or deserializing objects
    ///</summary>
    public class Serializer
    {
        #region SerializeXml
        ///<summary>
        ///Utility to convert a given object to an Xml file
        ///</summary>
        ///<param name="oSerializationObject">Object on which the xml serializer works on</param>
        ///<param name="sFileName">File name of the resulting Xml-File</param> 
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            XmlSerializer xmlSerializer = null;
            try
            {
                // Building the serializer from the runtime type, not the declared object type, so
                // derived types serialize with their own members. A null object throws
                // NullReferenceException here, which this catch does not handle.
                xmlSerializer = new XmlSerializer(oSerializationObject.GetType());
            }
            catch (InvalidOperationException)
            {
                // Record the failure before showing the message, so the error state is already set
                // while the modal box is open.
                GlobalErrorHandler.SetLastSerializationError();
                MessageBoxUtilities.ShowTextError(Localization.GetString("message055"));
                return;
            }

            // Reached only when the serializer was created; the failure path returns without
            // touching the file.
            GalriNex.Utilities.SerializationUtils.Serializer.SerializeXMLToFile(oSerializationObject, sFileName, xmlSerializer);
        }

        /// <summary>
        /// Returns the XML as text, or an empty string when the serializer cannot be built.
        /// </summary>
        public static string SerializeXml(object oSerializationObject)
        {
            XmlSerializer xmlSerializer = null;
            try
            {
                xmlSerializer = new XmlSerializer(oSerializationObject.GetType());
            }
            catch (InvalidOperationException)
            {
                GlobalErrorHandler.SetLastSerializationError();
                MessageBoxUtilities.ShowTextError(Localization.GetString("message055"));
                return string.Empty;
            }

            return GalriNex.Utilities.SerializationUtils.Serializer.SerializeXmlToString(oSerializationObject, xmlSerializer);
        }
        #endregion
    }
}
