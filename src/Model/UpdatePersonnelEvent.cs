/*
 * Personnel update payload with name, family, employee and personnel numbers as long, enabled
 * flag, status type, a string expiry date and a privilege.
 */
namespace TorvoVel.Model
{
    public class UpdatePersonnelEvent
    {
        public string Name { get; set; }

        public string Family { get; set; }

        public long EmpNo { get; set; }

        public long PersNo { get; set; }

        public bool Enabled { get; set; }

        public int StatusType { get; set; }

        public string ExpireDate { get; set; }

        #region extra member
        public int Privilege { get; set; }
        #endregion
    }
}
