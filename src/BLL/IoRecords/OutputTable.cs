namespace TorvoVel.BLL.IOrecords
{
    /// <summary>
    /// Every member is an unchecked string property, so null or empty values are kept exactly as
    /// set.
    /// </summary>
    public partial class OutputTable
    {
        public string FieldNameDate { get; set; }

        public string FieldNameTime { get; set; }

        public string FieldNameWorkCode { get; set; }

        public string FieldNameEmpNumber { get; set; }

        public string FieldNameStatus { get; set; }

        public string FieldNameDeviceNumber { get; set; }

        public string DateForma { get; set; }

        public string TableName { get; set; }
    }
}
