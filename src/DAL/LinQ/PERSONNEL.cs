using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
    public partial class PWComLinqDataContext
    {
        public Table<PERSONNEL> PERSONNELs
        {
            get { return GetTable<PERSONNEL>(); }
        }
    }

    [Table(Name = "dbo.PERSONNEL")]
    public class PERSONNEL
    {
        [Column(IsPrimaryKey = true)]
        public int PERSID { get; set; }
    }
}
