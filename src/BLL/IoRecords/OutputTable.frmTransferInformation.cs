namespace TorvoVel.BLL.IOrecords
{
    /// <summary>The output layouts: the ZaltaVel DataFile table and its fields.</summary>
    public partial class OutputTable
    {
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
