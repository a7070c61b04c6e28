namespace PWDataAccess.CommonCLasses
{
    /// <summary>A person whose fingerprint templates are sent: the id (EmpNo) and the name.</summary>
    public class LightPersonelDto
    {
        public long PersonelID { get; set; }
        public string PersonelName { get; set; }
    }
}
