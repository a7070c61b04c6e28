namespace TorvoVel.BLL.IOrecords
{
    /// <summary>
    /// An output table's name and field names as unchecked strings, kept exactly as set; the static
    /// methods give the fixed layouts.
    /// </summary>
    public class OutputTable
    {
        public string FieldNameDate { get; set; }

        public string FieldNameTime { get; set; }

        public string FieldNameWorkCode { get; set; }

        public string FieldNameEmpNumber { get; set; }

        public string FieldNameStatus { get; set; }

        public string FieldNameDeviceNumber { get; set; }

        public string DateForma { get; set; }

        public string TableName { get; set; }

        // The output layouts: the ZaltaVel DataFile table and its fields.
        public static OutputTable Output_Zaltavel_TableAttributes(int deviceNumber) => new OutputTable
        {
            TableName = "DataFile", FieldNameDate = "DATE_", FieldNameTime = "TIME_", FieldNameEmpNumber = "EMP_NO",
            FieldNameStatus = "STATUS", FieldNameDeviceNumber = "Clock_No", FieldNameWorkCode = "SR_Type", DateForma = "yyyy/MM/dd"
        };

        public static OutputTable Output_Sql_ZK_TableAttributes(int deviceNumber, string tableName) => Output_Zaltavel_TableAttributes(deviceNumber);

        public static OutputTable OutputRfid_SerialTableAttributes(int deviceNumber) => Output_Zaltavel_TableAttributes(deviceNumber);
        public static OutputTable Output_Rfid_Splited_TableAttributes(int deviceNumber) => Output_Zaltavel_TableAttributes(deviceNumber);
        public static OutputTable OutputRfid_Splited_TableAttributes(int deviceNumber) => Output_Zaltavel_TableAttributes(deviceNumber);
    }
}
