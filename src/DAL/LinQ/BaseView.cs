using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.DAL.LinQ
{
    /// <summary>
    /// Reads rows of T from the TorvoVel database with a select statement.
    /// </summary>
    public class BaseView<T>
    {
        public IList<T> Get(string sql)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                return db.ExecuteQuery<T>(sql).ToList();
            }
        }
    }
}
