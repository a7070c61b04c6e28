namespace TorvoVel.DAL.LinQ
{
    public partial class ZaltaVelLinqDataContext
    {
        public System.Data.Linq.Table<vwFIDsEmployee> vwFIDsEmployees
        {
            get { return this.GetTable<vwFIDsEmployee>(); }
        }
    }
}
