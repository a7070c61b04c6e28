using System.Data.Linq;

namespace TorvoVel.DAL.LinQ
{
    public partial class PWComLinqDataContext
    {
        /// <summary>
        /// Submits the pending changes and returns how many rows they touched (the Pw_NetEntities
        /// callers' SaveChanges).
        /// </summary>
        public int SaveChanges()
        {
            ChangeSet changes = GetChangeSet();
            int count = changes.Inserts.Count + changes.Updates.Count + changes.Deletes.Count;
            SubmitChanges();
            return count;
        }
    }
}
