/*
 * Static, reassignable column and header names shared by data-reader code; the constructor adds
 * nothing because no member belongs to an instance.
 */
using System;

namespace Tallenex.RevitUE.Extentions.Common.Controls.DataReader
{
    public class DataReaderGlobalParameters
    {
        public DataReaderGlobalParameters() { }

        public static string columnName_Name = "Name";
        public static string columnName_Type = "Type";
        public static string columnName_Guid = "guid";

        public static string header_ID = "ID";

    }
}
